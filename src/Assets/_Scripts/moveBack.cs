/*
 * Moves this object left by velocidadeBack units per second; touching a BackActions trigger spawns
 * the back prefab at x 22.5 and removes this one. ResItem only holds two ints.
 */
using UnityEngine;

[System.Serializable]
public class ResItem
{
    public int horizontal;
    public int vertical;
}

public class moveBack : MonoBehaviour
{
    public float velocidadeBack;

    public GameObject back;

    // Start is called before the first frame update
    void Start()
    {
        transform.position -= new Vector3 (velocidadeBack * Time.deltaTime, 0, 0);
    }

    // Update is called once per frame
    void Update()
    {

        

    }


    void FixedUpdate()
    {
        // Inside FixedUpdate, Time.deltaTime returns the fixed physics step.
        transform.position -= new Vector3(velocidadeBack * Time.deltaTime, 0, 0);
    }

    void OnTriggerEnter2D (Collider2D collision)
    {
        if (collision.tag == "BackActions")
        {

            Instantiate(back, new Vector3(22.5f, 0, 0), Quaternion.identity);
            Destroy(this.gameObject);

        }

    }

}
