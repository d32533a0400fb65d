/*
 * A trigger zone that plays a cheer or boo clip chosen at Start. A cheer zone adds 10 points on
 * its first entry only, a boo zone subtracts 5 on every entry, and each entry replays the clip at
 * full volume, then fades it.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class CrowdZone : MonoBehaviour
{
    AudioSource aS;
    Scoreboard scoreboard;

    [SerializeField] bool shouldCheer;
    [SerializeField] AudioClip boo, cheer;
    bool firstTime = true;

    void Start()
    {
        scoreboard = GameObject.Find("Scoreboard").GetComponent<Scoreboard>();
        aS = GetComponent<AudioSource>();

        if (aS)
        {
            if (shouldCheer)
            {
                aS.clip = cheer;
            }
            else
            {
                aS.clip = boo;
            }
        }
    }

    private void OnTriggerEnter(Collider other)
    {
        if(firstTime)
        {
            if (shouldCheer)
            {
                scoreboard.UpdatePoints(10);
            }

            firstTime = false;
        }
        

        if (!shouldCheer) 
        {
            scoreboard.UpdatePoints(-5);
        }

        aS.volume = 1;
        aS.Play();

        // Stops the previous fade so it cannot keep lowering the freshly reset volume.
        StopAllCoroutines();
        StartCoroutine("DieDown");
    }

    IEnumerator DieDown()
    {
        yield return new WaitForSeconds(3);

        // After the 3-second hold, removing 0.1 per second takes volume 1 to about zero in roughly
        // ten seconds.
        while (aS.volume > 0)
        {
            yield return new WaitForSeconds(1);
            aS.volume -= 0.1f;
        }
    }
}
