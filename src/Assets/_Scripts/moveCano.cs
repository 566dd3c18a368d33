using UnityEngine;

public class moveCano : MonoBehaviour
{
    public float velocidade;
    public GameObject tora;
    public float disTora;
    private float altura;

    // Start is called before the first frame update
    void Start()
    {
        
        // Height is picked once, so every log this pipe spawns shares the same y.
        altura = Random.Range(3.84f, -3.45f);
    }

    // Update is called once per frame
    void Update()
    {
        transform.position -= new Vector3(velocidade * Time.deltaTime, 0, 0);
    }

    void OnTriggerEnter2D(Collider2D other)
    {
        if(other.tag == "toraSpawner")
        {
            // disTora is an absolute x position, not an offset from this pipe.
            Instantiate(tora, new Vector3(disTora, altura, transform.position.z), Quaternion.identity);
        }

        if( other.tag == "destroiCano")
        {
            Destroy(this.gameObject);
        }
    }
}
