using UnityEngine;

[System.Serializable]
public class Wheel : MonoBehaviour
{
	public float mass = 1; //mass of wheel

	public float wheelRadius; //radius of wheel
	public float suspensionRange; //max length of suspension
	public float suspensionForce; //force of suspension
	public float suspensionDamp; //damping

	public float compressionFrictionFactor = 0f; //factor relating grip to wheel compression,
	public GameObject slip;
	public GameObject smookk;
	public GameObject sand;


	//wheel slip properties:
	//value of friction dependant on slip ratio (generally X%). the formula is a linear equtation of the given values
	public float sidewaysFriction; //friction at 0% slip for sideways
	public float sidewaysDamp; //sideways damping
	public float sidewaysSlipVelocity; //sideways slip ratio velocity
	public float sidewaysSlipForce; //sideways slip force
	public float sidewaysSlipFriction; //friction at X% slip for sideways
	public float sidewaysStiffnessFactor; //sideways X% slip

	public float forwardFriction; //friction at 0% slip for forwards/backwards
	public float forwardSlipVelocity; //X% slip velocity for forwards/backwards
	public float forwardSlipForce; //slip force for forwards/backwards
	public float forwardSlipFriction; //friction at X% slip for forwards/backwards
	public float forwardStiffnessFactor; //forwards/backwards X% slip

	public float frictionSmoothing = 1f; 


	RaycastHit hit; //raycast

	Rigidbody parent; //wheel attached to rigidbody
	Transform graphic; //wheel graphic

	float wheelCircumference; //circumference of wheel derived from radius

	float usedSideFriction; //side friction with smoothing
	float usedForwardFriction; //forward friction with smoothing

	float sideSlip; //percentage of slip in sideways
	public float forwardSlip; //percentage of slip in forwards/backwards
	Quaternion rot;
	
	public Car car; //car script
	public bool driven; //does the engine drive the wheel?

	public float speed; //speed of wheel
	public bool brake ; //is brake on?
	public bool skidbrake; //is skidbrake on?

	float waitcall1;
	float waitcall2;
	float waitcall3;
	public bool carwheelrot; 

		public virtual void Start ()
		{
				Main ();
				if (PlayerPrefs.GetFloat ("selectWheels") == 1)
						graphic = transform.FindChild ("Graphic"); //set the graphic to a child object
				else if (PlayerPrefs.GetFloat ("selectWheels") == 2) {
						graphic = transform.FindChild ("Graphic1");
				} else if (PlayerPrefs.GetFloat ("selectWheels") == 3) {
						graphic = transform.FindChild ("Graphic2");
				} else if (PlayerPrefs.GetFloat ("selectWheels") == 4) {
						graphic = transform.FindChild ("Graphic3");
				} else {
						graphic = transform.FindChild ("Graphic3");
				}
	
		}

		public virtual void FixedUpdate ()
		{
	
				Vector3 direction = transform.TransformDirection (Vector3.down); //set the direction to cast to face towards the gorund
				// Only ground outside this car's own hierarchy counts, so the ray never lands on
				// the car body or its other wheels.
				if (Physics.Raycast (transform.position, direction, out hit, suspensionRange + wheelRadius) && hit.collider.transform.root != transform.root) {//if raycast hit
						//suppose that rigidbody vel = contact vel

						Vector3 contactVel = parent.GetPointVelocity (hit.point); //get the wheels point transform velocity

						//calculate suspension force:
						float normalizedDistance = (hit.distance) / (suspensionRange + wheelRadius); //get value from 0-1 depending on how compressed the spring is
						// Inverted so 1 means fully compressed (hit at the origin) and 0 means
						// fully extended; e.g. range 0.3 plus radius 0.4 with a hit at 0.35 gives
						// 0.5.
						normalizedDistance = -normalizedDistance + 1; //invert that value
						Vector3 suspensionForceVec = -direction * normalizedDistance * suspensionForce; //calculate spring
						Vector3 suspensionDampVec = transform.InverseTransformDirection (contactVel); //convert world direction of suspension velocity to local suspension velocity
						// Keeps only the local Y component, so damping acts along the suspension
						// axis and not against rolling or sliding.
						suspensionDampVec.z = suspensionDampVec.x = 0; //zero unwanted axis
						suspensionDampVec = transform.TransformDirection (suspensionDampVec) * -suspensionDamp; //convert back into world axis and calculate damp force

				//calculate forward friction
				float forwardVelocity = transform.InverseTransformDirection (contactVel).z - speed;
				// Slip is squared, so grip moves toward the slip friction faster as slip grows;
				// slip 0.5 uses a quarter of the difference.
				float usedFriction = Mathf.Lerp (forwardFriction, forwardSlipFriction, forwardSlip * forwardSlip); //lerp friction value depending on slip ratio
						// With compressionFrictionFactor 0 compression has no effect; with 1 grip
						// scales fully with normalizedDistance.
						usedFriction = Mathf.Lerp (usedFriction, usedFriction * normalizedDistance, compressionFrictionFactor); //lerp friction depending on compression of spring
						if (frictionSmoothing > 0) { //smoothing
								// Moves by fixedDeltaTime / frictionSmoothing each step; with 0.02
								// and smoothing 1 it closes 2% of the gap per physics tick.
								usedForwardFriction = Mathf.Lerp (usedForwardFriction, usedFriction, Time.fixedDeltaTime / frictionSmoothing);
						} else {
								usedForwardFriction = usedFriction;
						}
						Vector3 frictionForce = transform.TransformDirection (new Vector3 (0, 0, -forwardVelocity)) * usedForwardFriction; //calculate forward friction
						// The result feeds back into the next tick's friction lerp, so forwardSlip
						// and grip depend on each other across frames.
						forwardSlip = Mathf.Lerp (frictionForce.magnitude / forwardSlipForce, forwardVelocity / forwardSlipVelocity, forwardStiffnessFactor); //calculate X% slip for tyre audio


						//calculate sideways friction
						float sidewaysVelocity = transform.InverseTransformDirection (contactVel).x;
						usedFriction = Mathf.Lerp (sidewaysFriction, sidewaysSlipFriction, sideSlip * sideSlip); //lerp friction value depending on slip ratio
						usedFriction = Mathf.Lerp (usedFriction, usedFriction * normalizedDistance, compressionFrictionFactor); //lerp friction depending on compression of spring
						if (frictionSmoothing > 0) { //smoothing
								usedSideFriction = Mathf.Lerp (usedSideFriction, usedFriction, Time.fixedDeltaTime / frictionSmoothing);
						} else {
								usedSideFriction = usedFriction;
						}
						Vector3 sideFriction = transform.TransformDirection (new Vector3 (-sidewaysVelocity, 0, 0)) * usedSideFriction; //calculate sideways friction
						sideSlip = Mathf.Lerp (sideFriction.magnitude / sidewaysSlipForce, sidewaysVelocity / sidewaysSlipVelocity, sidewaysStiffnessFactor); //calculate X% slip for tyre audio
	
						//sideways damp
						Vector3 sideVelocityVec = transform.InverseTransformDirection (contactVel);
						sideVelocityVec.z = sideVelocityVec.y = 0; //zero unwanted axis
						Vector3 sideDampVec = transform.TransformDirection (sideVelocityVec) * -sidewaysDamp; //calculate sideways damping
	
						//apply forces:

						parent.AddForceAtPosition (suspensionForceVec + suspensionDampVec + frictionForce + sideFriction + sideDampVec, hit.point); //apply forces

						// A driven wheel hands its traction to the engine, while a free wheel's
						// speed is pulled toward the ground speed.
						if (driven) //if driven wheel
								car.Addpower1 ((forwardVelocity * usedForwardFriction) * Time.fixedDeltaTime); //call to engine to make engine act on wheel traction
						else
								speed += forwardVelocity; //increase speed of wheel

				
						//set the wheel graphic position
						graphic.position = transform.position + direction * (hit.distance - wheelRadius);
			

				} else {
						// Without a hit there is no contact point, so no sand or smoke is spawned
						// below.
						graphic.position = transform.position + direction * suspensionRange; //set graphic position to suspension max position
				}
		
				//spin the wheel graphic

				graphic.transform.Rotate (360 * (speed / wheelCircumference) * Time.fixedDeltaTime, 0, 0);

				//call for applying rotation for car wheels
				if (carwheelrot)
						if (Input.GetAxis ("Vertical") != 0 || Input.GetAxis ("Enter") != 0) {
								// Extra fixed-rate spin while throttle or Enter is held,
								// independent of the wheel's real speed.
								graphic.transform.Rotate (360 * (-10 / wheelCircumference) * Time.fixedDeltaTime * 20, 0, 0);
								if (hit.collider)
										call1 ();
						}
				rot = Quaternion.FromToRotation (Vector3.up, hit.normal);

				//instantiate out particls when skid is on
				if (Mathf.Abs (forwardSlip) > 2 && PlayerPrefs.GetInt ("Terrain") != 0 && hit.collider)
						waitcall ();


		}

		public virtual void waitcall ()
		{
	
				// Uses Time.deltaTime inside FixedUpdate, which Unity returns as the fixed step
				// here.
				waitcall1 += 2 * Time.deltaTime;
				waitcall2 += 2 * Time.deltaTime;
				// Smoke spawns at most about every 0.15 s and slip effects about every 0.095 s
				// while the skid lasts.
				if (waitcall1 > 0.3f) {
						waitcall1 = 0;
						Instantiate (smookk, hit.point, rot);
				}
				if (waitcall2 > 0.19f) {
						waitcall2 = 0;
						Vector3 camPos = hit.point;
						camPos.y += 0.5f;
						Instantiate (slip, camPos, rot);
				}
		}

		public virtual void call1 ()
		{
				waitcall3 += 2 * Time.deltaTime;
				if (waitcall3 > 0.3f) {
						waitcall3 = 0;
						Instantiate (sand, hit.point, rot);
				}
		}


		public virtual void OnDrawGizmos ()
		{
				Gizmos.color = Color.yellow;
				Gizmos.DrawRay (transform.position, transform.TransformDirection (Vector3.up) * -wheelRadius); //draw wheel in

		}

	public virtual void Main ()
	{

				// Unity does not call Main itself: Start calls it, so parent and wheelCircumference
				// are set before the first FixedUpdate.
				parent = transform.root.rigidbody; //get wheels' rigidbody parent
				wheelCircumference = wheelRadius * Mathf.PI * 2;

	}
}
