using UnityEngine;

// IOS - 다각 - 이동2 
public class Move3 : MonoBehaviour {
  public int speed = 30;
  /// <summary>
  /// Once End is set by a box hit it stays true, blocking steering and tilt animations for good.
  /// </summary>
  bool End = false;

  public void Update(){
    transform.Translate(Vector3.forward*speed*Time.deltaTime); 

    // PC 상 누르는 키에 따라서, 좌우로 이동  
    if(End == false){ // 이미 뒹굴고 있지 않으면..
    // PC
    if (Input.GetKey(KeyCode.LeftArrow)) {
        transform.animation.Play("leftmove"); 
      transform.Translate(Vector3.left * speed * Time.deltaTime);
    } else if (Input.GetKey(KeyCode.RightArrow)) {
        transform.animation.Play("move");
      transform.Translate(Vector3.right * speed * Time.deltaTime);
    } // if
    } // if 2 

    // IOS - 굴러간다. 기울인 방향으로 갈 수 있으면 하고 
     Vector3 dir = Vector3.zero;    
     // 가속도 센서 
     dir.x = Input.acceleration.x;
     
     // Tilt animations only play when deltaTime exceeds 0.010, so frames faster than about 100 fps
     // skip them.
     if(Input.acceleration.x < -0.1f && Time.deltaTime > 0.010f && End == false){ // 실물은 반대
     transform.animation.Play("leftmove"); 
       }
     
     if(Input.acceleration.x > 0.1f && Time.deltaTime > 0.010f && End == false){
     transform.animation.Play("move");
       }
     
    // 정규화 - 방향값.   
    if (dir.sqrMagnitude > 1) dir.Normalize();
    // Tilt movement scales with deltaTime and speed, so it stops too when speed becomes zero.
    dir *= Time.deltaTime;
    
    transform.Translate(dir * speed); 
    } // fn   

  public void OnCollisionEnter(Collision col){
    if(col.gameObject.tag == "Box" && End == false){
      End = true; // 검출시 멈추기 
      transform.animation.Play("cardie");
      // Zero speed halts forward movement, arrow-key sidestep and tilt movement, since each
      // multiplies by speed.
      speed = 0;
      }
    } // fn 
} // class 
