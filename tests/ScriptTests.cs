/*
 * Checks the Move2, Move3, Tilt and Tilt2 scripts by setting the stub's static Input and Time
 * values, calling Update or OnCollisionEnter directly, and asserting the resulting position,
 * rotation or animation clip.
 */
using UnityEngine;
using Xunit;

public class ScriptTests {
  /// <summary>
  /// Input and Time are static and shared by every test, so each test resets them here before
  /// building a fresh object with the script attached.
  /// </summary>
  static T Put<T>(float dt) where T : Component {
    Input.axes.Clear(); Input.keys.Clear(); Input.acceleration = Vector3.zero; Time.deltaTime = dt;
    return (T)new GameObject().AddComponent(typeof(T));
  }

  static void At(Component c, float x, float z, string clip = null) {
    // Positions are compared to 3 decimal places and y is not checked; the default null clip
    // asserts that no clip name was set.
    Assert.Equal(x, c.transform.position.x, 3); Assert.Equal(z, c.transform.position.z, 3); Assert.Equal(clip, c.animation.clip);
  }

  [Fact]
  public void Move2DrivesAlongHeading() {
    var m = Put<Move2>(0.5f);
    Input.axes["Horizontal"] = 1.5f; m.Update();
    Input.axes["Horizontal"] = 0; Input.axes["Vertical"] = 1; m.Update();
    At(m, 2.5f, 0);
  }

  [Fact]
  public void Move3Sidesteps() {
    var m = Put<Move3>(0.1f);
    Input.keys.Add(KeyCode.LeftArrow); m.Update();
    At(m, -3, 3, "leftmove");
    Input.keys.Clear(); Input.keys.Add(KeyCode.RightArrow); m.Update();
    At(m, 0, 6, "move");
  }

  [Fact]
  public void Move3Tilts() {
    var m = Put<Move3>(0.005f);
    Input.acceleration = new(0.5f, 0, 0); m.Update();
    At(m, 0.075f, 0.15f);
    Time.deltaTime = 0.02f; Input.acceleration = new(0.05f, 0, 0); m.Update();
    At(m, 0.105f, 0.75f);
    Input.acceleration = new(-0.5f, 0, 0); m.Update();
    At(m, -0.195f, 1.35f, "leftmove");
  }

  [Fact]
  public void Move3StopsOnBox() {
    var m = Put<Move3>(0.1f);
    // The test expects a Tree collision to leave forward motion going, while the Box collision
    // below stops all movement and sets cardie even with left key and tilt held.
    m.OnCollisionEnter(new() { gameObject = new() { tag = "Tree" } }); m.Update();
    At(m, 0, 3);
    m.OnCollisionEnter(new() { gameObject = new() { tag = "Box" } });
    Input.keys.Add(KeyCode.LeftArrow); Input.acceleration = new(-0.5f, 0, 0); m.Update();
    At(m, 0, 3, "cardie");
  }

  [Fact]
  public void TiltLeans() {
    var t = Put<Tilt>(0.25f);
    Input.axes["Horizontal"] = 1; Input.axes["Vertical"] = 2; t.Update();
    var r = t.transform.localEulerAngles;
    Assert.Equal(-4.6875f, r.z, 4); Assert.Equal(9.375f, r.x, 4);
  }

  [Fact]
  public void Tilt2Rolls() {
    var t = Put<Tilt2>(0.1f);
    Input.acceleration = new(3, 4, 0); t.Update();
    At(t, 1.8f, 2.4f);
  }
}
