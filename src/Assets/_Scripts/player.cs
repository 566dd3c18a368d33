/*
 * Controls the player: a jump press seen in Update sets apertou, which FixedUpdate turns into an
 * upward velocity of pulo. Each pontuacao trigger adds a point. Any collision saves a beaten
 * record per scene, spawns heliVer, destroys the player and shows deathOptions.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class player : MonoBehaviour
{
    public GameObject deathOptions;
    public GameObject heliVer;
    private int record;
    private int pontuacao;
    public Text record1;
    public Text pontuacao1;
    public GameObject fundo;
    public GameObject tora;

    public string cena;

    private bool apertou = false;
    public float pulo = 4.0f;
    // Start is called before the first frame update
    void Start()
    {
        // Setting apertou here makes the first physics step jump.
        apertou = true;

        record1.text = record1.text;
        pontuacao1.text = "0";
        cena = SceneManager.GetActiveScene().name;


        // The key is the scene name plus "score", so each scene keeps its own best, e.g.
        // "Level1score".
        if (PlayerPrefs.HasKey(cena + "score"))
        {
            record1.text = PlayerPrefs.GetString(cena + "score");
           
        }




    }

    // Update is called once per frame
    void Update()
    {

        if (Input.GetButtonDown("Jump") || Input.GetMouseButtonDown(0))
        {
            apertou = true;
        }


    }


    void FixedUpdate()
    {
        if (apertou)
        {
            GetComponent<Rigidbody2D>().velocity = new Vector2(0, pulo);
            apertou = false;

        }
    }

    void OnCollisionEnter2D(Collision2D collision)
    {


        // The record is read back from the label text, so that text must parse as an integer.
        if (pontuacao > int.Parse(record1.text))
        {
            

            record = pontuacao;
            record1.text = record.ToString();
            PlayerPrefs.SetString(cena + "score", record1.text);

           
        }

        Instantiate(heliVer, transform.position, Quaternion.identity);
        Destroy(this.gameObject);
        // Destroy takes effect after this frame, so this line still runs.
        deathOptions.SetActive(true);



    }




    void OnTriggerEnter2D(Collider2D collision)
    {
        if (collision.tag == "pontuacao")
        {
            pontuacao++;
            pontuacao1.text = pontuacao.ToString();
        }
    }
}
