// A stand-in for the Unity player: builds the scene, then plays a frame for each line typed.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

// Loads the scene through Build, which LoadScene calls at once, then treats each typed line as one
// frame: the line becomes the pressed input, a collision or trigger, and a message name, then
// Update and FixedUpdate run, gravity is applied and the scene is printed.
SceneManager.sceneLoaded = Build;
SceneManager.LoadScene("helicopterinho");
string line;
while ((line = Console.ReadLine()) != null)
{
    Input.down = line;
    foreach (Component component in Active())
    {
        // The line "hit" sends an empty Collision2D to OnCollisionEnter2D; any other line goes to
        // OnTriggerEnter2D as a collider tagged with that line.
        component.SendMessage(line == "hit" ? "OnCollisionEnter2D" : "OnTriggerEnter2D", line == "hit" ? new Collision2D() : new Collider2D { tag = line });
        component.SendMessage(line);
        component.SendMessage("Update");
        component.SendMessage("FixedUpdate");
    }
    string shown = SceneManager.GetActiveScene().name;
    foreach (GameObject go in GameObject.scene.Where(go => go.activeSelf))
    {
        Rigidbody2D body = go.GetComponent<Rigidbody2D>();
        // Each frame lowers vertical velocity by 9.81 × 0.02 = 0.1962, only on active objects and
        // after every message has run.
        body?.velocity.y -= 9.81f * Time.deltaTime;
        // A Text shows its string; otherwise a body shows ^ and its vertical velocity, and any
        // other object shows nothing after its position.
        shown += $" {go.name}({go.transform.position.x:F2},{go.transform.position.y:F2}){go.GetComponent<Text>()?.text ?? (body == null ? "" : $"^{body.velocity.y:F2}")}";
    }
    Console.WriteLine(shown);
}

Component[] Active() => GameObject.scene.Where(go => go.activeSelf).SelectMany(go => go.components).ToArray();

void Build(Scene scene)
{
    GameObject.scene.Clear();
    if (scene.name == "helicopterinho")
    {
        GameObject deathOptions = new("deathOptions");
        deathOptions.SetActive(false);
        DeathOptions options = deathOptions.AddComponent<DeathOptions>();
        options.helicopterinho = "helicopterinho";
        options.menu = "menu";
        GameObject helicopter = new("helicopter");
        helicopter.AddComponent<Rigidbody2D>();
        player heli = helicopter.AddComponent<player>();
        heli.deathOptions = deathOptions;
        heli.heliVer = new("heliVer");
        heli.heliVer.SetActive(false);
        heli.record1 = new GameObject("record").AddComponent<Text>();
        heli.record1.text = "0";
        heli.pontuacao1 = new GameObject("score").AddComponent<Text>();
        moveBack back = new GameObject("back").AddComponent<moveBack>();
        back.velocidadeBack = 2;
        back.back = back.gameObject;
        moveCano cano = new GameObject("cano").AddComponent<moveCano>();
        cano.velocidade = 3;
        cano.disTora = 12;
        cano.tora = new("tora");
        cano.tora.SetActive(false);
    }
    // Start reaches only active objects, so the DeathOptions on deathOptions, made inactive above,
    // gets no Start here.
    foreach (Component component in Active())
    {
        component.SendMessage("Start");
    }
}
