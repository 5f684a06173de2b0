using UnityEngine;

public class Tilt : MonoBehaviour{
  public float speed = 1.0f;

  public void Update(){
    float step = speed * Time.deltaTime;
    Vector3 rot = transform.localEulerAngles;
    // step clamps past 1, so SmoothStep returns the full target.
    rot.z = Mathf.SmoothStep(0, Input.GetAxis("Horizontal") * -30, step);
    transform.localEulerAngles = rot;
    rot = transform.localEulerAngles;
    rot.x = Mathf.SmoothStep(0, Input.GetAxis("Vertical") * 30, step); 
    transform.localEulerAngles = rot;
  } // fn
}
