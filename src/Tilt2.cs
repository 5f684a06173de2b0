using UnityEngine;

// 가속도 센서와 중력 

// iOS 에서 작동 
public class Tilt2 : MonoBehaviour{
  public int speed = 30;

  public void Update(){
    Vector3 dir = Vector3.zero;

    // 가속도 센서 
    dir.z = Input.acceleration.y;
    // Tilt steers x sideways and y forward; vectors longer than 1 are normalized so strong tilt
    // caps speed.
    dir.x = Input.acceleration.x;

    // 정규화 - 방향값.   
    if (dir.sqrMagnitude > 1) dir.Normalize();
    dir *= Time.deltaTime;
    
    transform.Translate(dir * speed); 
    } // fn   
} // class 
