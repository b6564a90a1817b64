/*
 * Destroys this object and spawns a replacement through the scene's gamemanager when its trigger
 * meets a collider tagged "tetik".
 */
using UnityEngine;

public class anablockmanager : MonoBehaviour
{
    private gamemanager gamemanager;
    private void Start()
    {
        gamemanager = FindObjectOfType<gamemanager>();
    }
    private void Update()
    {
        
    }
   private void OnTriggerEnter2D(Collider2D collision)
    {
        if (collision.gameObject.tag == "tetik")
        {
            Destroy(this.gameObject);
            gamemanager.spawnblock();
        }
    }
}
