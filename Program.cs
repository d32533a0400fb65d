// The engine's part: a crowd zone entered N times, then left to die down.
using UnityEngine;

var board = new Scoreboard { name = "Scoreboard" };
var audio = new AudioSource();
var crowd = new CrowdZone();
crowd.Set("shouldCheer", args[0] == "cheer");
crowd.Set(args[0], new AudioClip(args[0]));
crowd.Send("Start");
for (int i = 0; i < int.Parse(args[1]); i++)
{
    crowd.Send("OnTriggerEnter", new Collider());
    Console.WriteLine($"{audio.clip.name}: {board.points}");
}
while (audio.volume > 0)
{
    MonoBehaviour.Tick();
    Console.WriteLine($"{audio.volume:0.0}");
}
