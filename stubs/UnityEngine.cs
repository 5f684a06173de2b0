// A plain stand-in for the Unity engine, which is not rebuilt.
namespace UnityEngine;

public struct Vector3 {
  public float x, y, z;
  public Vector3(float x, float y, float z){ this.x = x; this.y = y; this.z = z; }
  public static readonly Vector3 zero = new(), forward = new(0, 0, 1), left = new(-1, 0, 0), right = new(1, 0, 0);
  public float sqrMagnitude => x * x + y * y + z * z;
  /// <summary>
  /// A zero vector turns to NaN here, unlike Unity, which sets a vector too small to normalize to
  /// zero.
  /// </summary>
  public void Normalize(){ float m = MathF.Sqrt(sqrMagnitude); x /= m; y /= m; z /= m; }
  public static Vector3 operator *(Vector3 v, float f) => new(v.x * f, v.y * f, v.z * f);
}

public struct Quaternion {
  public float x, y, z, w;
  public static Quaternion operator *(Quaternion a, Quaternion b) => new() {
    x = a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
    y = a.w * b.y + a.y * b.w + a.z * b.x - a.x * b.z,
    z = a.w * b.z + a.z * b.w + a.x * b.y - a.y * b.x,
    w = a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z };
  public static Vector3 operator *(Quaternion q, Vector3 v){
    var r = q * new Quaternion { x = v.x, y = v.y, z = v.z } * new Quaternion { x = -q.x, y = -q.y, z = -q.z, w = q.w };
    return new(r.x, r.y, r.z);
  }
  public static Quaternion Euler(Vector3 e) => Turn(0, e.y, 0) * Turn(e.x, 0, 0) * Turn(0, 0, e.z);
  static Quaternion Turn(float x, float y, float z){
    float k = MathF.PI / 360;
    return new() { x = MathF.Sin(x * k), y = MathF.Sin(y * k), z = MathF.Sin(z * k), w = MathF.Cos((x + y + z) * k) };
  }
}

public static class Mathf {
  public static float SmoothStep(float from, float to, float t){
    t = Math.Clamp(t, 0, 1);
    return from + (to - from) * t * t * (3 - 2 * t);
  }
}

/// <summary>
/// Writable here, unlike Unity, where deltaTime is read-only.
/// </summary>
public static class Time { public static float deltaTime; }

public enum KeyCode { LeftArrow, RightArrow }

public static class Input {
  public static Dictionary<string, float> axes = new();
  public static HashSet<KeyCode> keys = new();
  public static Vector3 acceleration;
  /// <summary>
  /// An axis that was never set gives 0 here, unlike Unity, which throws for an axis not set up.
  /// </summary>
  public static float GetAxis(string name) => axes.GetValueOrDefault(name);
  public static bool GetKey(KeyCode key) => keys.Contains(key);
}

public class Component {
  public GameObject gameObject;
  public Transform transform => gameObject.transform;
  public Animation animation => gameObject.animation;
}

public class MonoBehaviour : Component {}

public class GameObject {
  public string tag;
  public Transform transform;
  public Animation animation = new();
  public GameObject(){ transform = new Transform { gameObject = this }; }
  public Component AddComponent(Type type){
    var c = (Component)Activator.CreateInstance(type);
    c.gameObject = this;
    return c;
  }
}

public class Transform : Component {
  public Vector3 position;
  public Quaternion localRotation = new() { w = 1 };
  public Vector3 localEulerAngles {
    get {
      var q = localRotation;
      Vector3 f = q * Vector3.forward, r = q * Vector3.right, u = q * new Vector3(0, 1, 0);
      // Angles come back from -180 to 180 here, unlike Unity, which gives them from 0 to 360.
      return new Vector3(MathF.Asin(-f.y), MathF.Atan2(f.x, f.z), MathF.Atan2(r.y, u.y)) * (180 / MathF.PI);
    }
    set => localRotation = Quaternion.Euler(value);
  }
  public void Translate(Vector3 v){
    var d = localRotation * v;
    position = new(position.x + d.x, position.y + d.y, position.z + d.z);
  }
  public void Rotate(Vector3 euler){ localRotation *= Quaternion.Euler(euler); }
}

public class Animation {
  public string clip;
  public void Play(string name){ clip = name; }
}

public class Collision { public GameObject gameObject; }
