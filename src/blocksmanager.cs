/*
 * Stores a reference to the scene's gamemanager at Start; its per-frame and trigger handlers
 * contain no statements.
 */
using UnityEngine;

public class blocksmanager : MonoBehaviour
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

    }
}
