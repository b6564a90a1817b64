/*
 * Moves the object left at constant speed every frame and teleports it to a fixed position on
 * touching a "tetikleyici" trigger, repeating its pass.
 */
using UnityEngine;

public class hareketci : MonoBehaviour
{
    public float speed = 50;
    private Rigidbody2D rb;

    void Start()
    {
        rb = GetComponent<Rigidbody2D>();
    }

    // Update is called once per frame
    void Update()
    {
        rb.velocity = new Vector2(-speed, 0f);
    }

    private void OnTriggerEnter2D(Collider2D collision)
    {
        if (collision.gameObject.tag == "tetikleyici")
        {
            this.gameObject.transform.position = new Vector3(17.07f, 1.69f, 0);
        }

    }
}
