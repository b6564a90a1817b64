/*
 * Drives the player body: each left click gives an upward impulse with a sound, and the score text
 * is refreshed every frame. A trigger tagged "block" reloads scene 0, and one tagged "anablock"
 * adds a point and plays the coin sound.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class birdmanager : MonoBehaviour
{
    private Rigidbody2D rb;
    private float jump = 6f;
    public Text scoretxt;
    private int score;
    AudioSource audioSource;
    public AudioClip coin;
    public AudioClip jumpsound;

    private void Start()
    {
        audioSource = GetComponent<AudioSource>();
        score = 0;
        rb = GetComponent<Rigidbody2D>();
    }
    private void Update()
    {
        if (Input.GetMouseButtonDown(0))
        {
            rb.AddForce(new Vector2(0, jump), ForceMode2D.Impulse);
            audioSource.PlayOneShot(jumpsound);
        }
      if (scoretxt!=null)
        {
            scoretxt.text = score.ToString();
        }
    }

    private void OnTriggerEnter2D(Collider2D collision)
    {
        if(collision.gameObject.tag == "block")
        {
            SceneManager.LoadScene(0);
        }
        else if(collision.gameObject.tag=="anablock")
        {
            score=score +1;
            audioSource.PlayOneShot(coin);
        }
        // This check runs after every trigger contact, including one that has just requested a
        // reload. GetInt gives 0 for a missing key, so the stored high score is also written when
        // the score is 0.
        if(score >= PlayerPrefs.GetInt("highscore"))
        {
            PlayerPrefs.SetInt("highscore", score);
        }
    }
}
