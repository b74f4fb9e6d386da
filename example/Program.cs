// Plays the engine's part: starts a CameraMovement and runs the frames each input line asks for.
using System;
using UnityEngine;

// Reads waypoint x positions from args, then runs each stdin line's frames and prints position x,
// euler x and y, and cursor visibility.
var camera = new CameraMovement
{
	waypoint1 = new Transform { position = new Vector3(float.Parse(args[0]), 0, 0) },
	waypoint3 = new Transform { position = new Vector3(float.Parse(args[1]), 0, 0) }
};
camera.Start();
Time.deltaTime = 1f / 60;
string line;
while ((line = Console.ReadLine()) != null)
{
	var field = line.Split(' ');
	Input.axes["Horizontal"] = float.Parse(field[0]);
	Input.axes["Vertical"] = float.Parse(field[1]);
	for (int frame = 0, frames = int.Parse(field[3]); frame < frames; frame++)
	{
		// Move is released only on a line's first frame, when field 2 is 1.
		Input.released = frame == 0 && field[2] == "1" ? "Move" : null;
		camera.Update();
		// Steps every coroutine once per frame after Update, dropping finished ones.
		camera.coroutines.RemoveAll(routine => !routine.MoveNext());
	}
	var t = camera.transform;
	Console.WriteLine($"{t.position.x:F1} {t.eulerAngles.x:F1} {t.eulerAngles.y:F1} {Cursor.visible}");
}
