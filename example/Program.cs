/*
 * Runs a script type named by the first argument for a set number of frames, with input taken from
 * key=value arguments, and prints its position, angles and clip after each Update.
 */
using UnityEngine;

var go = new GameObject();
var type = Type.GetType(args[0]);
var script = go.AddComponent(type);
// hitAt stays 0 unless a hit argument is given, and frames start at 1, so by default no collision
// is sent.
int frames = 10, hitAt = 0;
string hitTag = null;
Time.deltaTime = 0.02f;
foreach (var a in args[1..]) {
  // Splitting on '=', ',' and '@' puts a second value in w[2]: hit=Box@3 sends a Box collision
  // just before frame 3's Update.
  var w = a.Split('=', ',', '@');
  var (k, v) = (w[0], w[1]);
  if (k == "frames") frames = int.Parse(v);
  else if (k == "dt") Time.deltaTime = float.Parse(v);
  else if (k == "key") Input.keys.Add(Enum.Parse<KeyCode>(v));
  else if (k == "accel") Input.acceleration = new(float.Parse(v), float.Parse(w[2]), 0);
  else if (k == "hit") { hitTag = v; hitAt = int.Parse(w[2]); }
  else Input.axes[k] = float.Parse(v);
}
for (int f = 1; f <= frames; f++) {
  if (f == hitAt) type.GetMethod("OnCollisionEnter")?.Invoke(script, [new Collision { gameObject = new GameObject { tag = hitTag } }]);
  type.GetMethod("Update").Invoke(script, null);
  var p = go.transform.position;
  var r = go.transform.localEulerAngles;
  Console.WriteLine($"{f}: ({p.x:F2}, {p.y:F2}, {p.z:F2}) ({r.x:F2}, {r.y:F2}, {r.z:F2}) {go.animation.clip}");
}
