// The host's part: builds the scene that the scripts look for, picks, feeds the axes and plays the frames.
using System;
using System.Linq;
using UnityEngine;

// Three joints sit directly under Rex at local x 100, 200 and 300; M_Head hangs under M_Spine2 at
// local x 100.
var rex = new GameObject("Rex");
var joints = new[] { "R_Shoulder", "Jaw", "M_Spine2", "M_Head" }.Select(n => new GameObject(n)).ToArray();
for (int i = 0; i < 4; i++)
{
    joints[i].transform.parent = i < 3 ? rex.transform : joints[2].transform;
    joints[i].transform.localPosition = new Vector3(i < 3 ? 100 * i + 100 : 100, 0, 0);
}
// Four widgets named r_Player0 to r_Player3, each with its own Transform.
var widgets = Enumerable.Range(0, 4).Select(i => new GameObject("r_Player" + i).AddComponent<PlayerWidget>()).ToArray();
rex.AddComponent<RexController>();
var players = rex.AddComponent<PlayerController>();
players.Initialize();
// args[0] is the picked index, and args[1] to args[4] fill axes LHorizontal1 to LHorizontal4;
// missing or non-numeric arguments throw here.
players.OnIndexPicked(int.Parse(args[0]));
for (int i = 0; i < 4; i++) Input.Axes["LHorizontal" + (i + 1)] = float.Parse(args[i + 1]);
// Eighty frames of 0.1 s advance Time.time to 8.0 s; each prints joint z angles, then each
// widget's x scale and x position.
for (int frame = 0; frame < 80; frame++)
{
    Engine.Frame(.1f);
    Console.WriteLine($"{Time.time:F1}s" + string.Concat(joints.Select(j => $" {j.name}:{j.transform.localEulerAngles.z}"))
        + string.Concat(widgets.Select(w => $" {w.gameObject.name}:{w.transform.localScale.x}@{w.transform.localPosition.x}")));
}
