// Does the engine's part.
using UnityEngine;

GameObject writer = new GameObject();
writer.AddComponent<Animator>();
writer.AddComponent<AutoAnimate>();
writer.AddComponent<WriterNPC>();
// Each command-line argument becomes a flag that Globals.CheckConditions can match.
Globals.flags.UnionWith(args);
writer.SendMessage("Start");
writer.SendMessage("Update");
Console.WriteLine("OnSpawned");
writer.SendMessage("OnSpawned");
// Thirty further updates, each about 100 ms apart, run for roughly three seconds.
for (int frame = 0; frame < 30; frame++)
{
    writer.SendMessage("Update");
    Thread.Sleep(100);
}
