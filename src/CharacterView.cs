/*
 * Turns the character's body toward the pointer and fires while the touch button is held, using
 * two state machines. CalculateControlIntention picks Control or Stop from the button state. In
 * the control state, each fixed step fires and recomputes the clamped aim angle.
 * CalculateRotationIntention picks Rotation until the body matches that angle, and the rotation
 * state eases the body toward it.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;
using Invert.StateMachine;
using UniRx;

public class CharacterView : CharacterViewViewBase
{
	public GameObject BodyCharacter;
	private Transform from;
	private bool checkFire = true;
	private bool conditionTouchMove;
	protected Vector2 movement;
	private Vector3 convertScreenToWorldPoint;
	private float angle;
	public Camera cameraMain;
	
	public CharacterView ()
	{
	}

	public override void CharacterStateMachineChanged (State value)
	{
		base.CharacterStateMachineChanged (value);
	}

	public override void OnControlGun ()
	{
		base.OnControlGun ();


		ViewBindings.DisposeWhenChanged (Observable.EveryFixedUpdate ()
			.Subscribe (l => {
				ExecuteFire ();
				convertScreenToWorldPoint = cameraMain.ScreenToWorldPoint (new Vector3 (Input.mousePosition.x, Input.mousePosition.y, cameraMain.nearClipPlane));
				movement = convertScreenToWorldPoint - gameObject.transform.position;
				angle = Mathf.Atan2 (movement.y, movement.x) * Mathf.Rad2Deg;
				// Clamps the aim between -100 and 85 degrees: a pointer straight up (90) becomes
				// 85, and down-left (-135) becomes -100.
				if (angle > 85) {
					angle = 85;
				}
									
				if (angle < -100) {
					angle = -100;
				}
				// from is set only here, and OnRotation reads it.
				from = BodyCharacter.transform;

			}), Character.CharacterStateMachineProperty, true);
				
	}

	public override void OnStop ()
	{
		base.OnStop ();
	}

	public void OnPressButton ()
	{
		conditionTouchMove = true;
	}

	public void OnReleaseButton ()
	{
		conditionTouchMove = false;
	}

	protected override ControlItention CalculateControlIntention ()
	{
		if (conditionTouchMove) {
			return ControlItention.Control;
		} else {
			return ControlItention.Stop;
		}
	}

	public override void CharacterStateRotationChanged (State value)
	{
		base.CharacterStateRotationChanged (value);
	}

	public override void OnRotation ()
	{
		base.OnRotation ();	
		ViewBindings.DisposeWhenChanged (Observable.EveryFixedUpdate ()
			.Subscribe (l => {
			// Slerps halfway from the current rotation each fixed step: a 40 degree gap closes to
			// 20, then to 10.
			BodyCharacter.transform.rotation = Quaternion.Slerp (from.rotation, 
				                                                     Quaternion.Euler (0, 0, angle),
				0.5f);

		}), Character.CharacterStateRotationProperty, true);
	}

	public override void OnRecaculator ()
	{
		base.OnRecaculator ();
	}

	protected override RotationIntention CalculateRotationIntention ()
	{
		// Unity compares quaternions approximately, so this switches to Recalculator once the body
		// is close enough to the target.
		if (BodyCharacter.transform.rotation != Quaternion.Euler (0, 0, angle)) {
			return RotationIntention.Rotation;
		} else {
			return RotationIntention.Recalculator;
		}
	}

}
