/*
 * Orbits a camera around the player. The target yaw is the player's yaw plus an angle that grows
 * by one each frame. Yaw and height are damped toward their targets, then the camera is placed
 * distance units back along that yaw and turned to look at the player.
 */
using UnityEngine;

public class Circle : MonoBehaviour {

	public	Transform	player;
	public	Transform	Campos1;
	public	float	angle = 0;
	Vector3 Currentpos;
	Vector3 Currentangles;

	Vector3 Thispos;
	Vector3 Thisrot;
	float height = 2;
	float rotationDamping = 2;
	float heightDamping = 2;
	public float distance = 2;

	void Update () {

	Cam();
	// This grows per frame, not per second, so the orbit speed follows the frame rate.
	angle ++;
	 
	}
	void Cam()
	{

	if(!player){return;}
	float wantedRotationAngle = player.eulerAngles.y + angle;
	float wantedHeight = player.transform.position.y + height;
	
	float currentRotationAngle = transform.eulerAngles.y;
	// Starts from the camera's own height, so the damped height climbs toward player height plus 2.
	float currentHeight = transform.position.y;
	
	// The factor 2 times deltaTime closes about 2 percent of the gap per frame at 100 fps.
	currentRotationAngle = Mathf.LerpAngle(currentRotationAngle, wantedRotationAngle, rotationDamping * Time.deltaTime);
	currentHeight = Mathf.Lerp(currentHeight, wantedHeight, heightDamping * Time.deltaTime);

	Quaternion currentRotation = Quaternion.Euler(0, currentRotationAngle, 0);
		transform.position = player.position;
		// With yaw 0 and distance 2, the camera sits 2 units along minus z from the player.
		transform.position -= currentRotation * Vector3.forward * distance;
	transform.position = new Vector3(transform.position.x,currentHeight,transform.position.z);
	transform.LookAt(player);
	}
}
