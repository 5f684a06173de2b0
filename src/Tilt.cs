using UnityEngine;

public class Tilt : MonoBehaviour{
  public float speed = 1.0f;

  public void Update(){
    float step = speed * Time.deltaTime;
    Quaternion rot = transform.localRotation;
    // Writing Euler-like degrees into a quaternion component is unusual; step clamps past 1, so
    // SmoothStep returns the full target.
    rot.z = Mathf.SmoothStep(0, Input.GetAxis("Horizontal") * -30, step);
    transform.localRotation = rot;
    rot = transform.localRotation;
    rot.x = Mathf.SmoothStep(0, Input.GetAxis("Vertical") * 30, step); 
    transform.localRotation = rot;
  } // fn
}
