/*
 * Each frame, the vertical input axis moves the object along its own forward direction and the
 * horizontal axis turns it.
 */
using UnityEngine;

public class Move2 : MonoBehaviour {
  public int speed = 5; 
  public int rotspeed = 120;

  public void Update(){
    // Multiplying by Time.deltaTime makes speed and rotspeed per-second rates rather than
    // per-frame rates.
    float step = speed * Time.deltaTime;
    float rotstep = rotspeed * Time.deltaTime;
    
    float moveV = Input.GetAxis("Vertical");
    float rotH = Input.GetAxis("Horizontal");
    
    transform.Translate(Vector3.forward * moveV * step);
    transform.Rotate(new Vector3(0, rotH * rotstep, 0)); // 회전  
  } // fn 
}
