/*
 * Shows the stored high score on start and loads the scene named "SampleScene" when sahnegecis is
 * called.
 */
using UnityEngine.UI;
using UnityEngine;
using UnityEngine.SceneManagement;

public class scenemanager : MonoBehaviour
{
    public  Text scoretxt;
    private void Start()
    {
        scoretxt.text = PlayerPrefs.GetInt("highscore").ToString();
    }

    public void sahnegecis()
    {

        SceneManager.LoadScene("SampleScene");
    }
}
