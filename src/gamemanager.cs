/*
 * Holds the block prefabs and, on request, instantiates one picked at random at a fixed spawn
 * point.
 */
using UnityEngine;

public class gamemanager : MonoBehaviour
{
    public GameObject[] blockarrays;
    void Start()
    {

    }
    void Update()
    {
        
    }
    public void spawnblock()
    {
        // The int overload excludes the upper bound, so rndm is 0, 1 or 2, and blockarrays needs
        // at least three entries.
        int rndm = Random.Range(0, 3);
        Instantiate(blockarrays[rndm], new Vector3(3.65f, 0f, 0f), Quaternion.identity);
    }
}
