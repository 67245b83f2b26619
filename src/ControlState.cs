/*
 * Seven serializable states, from WaitingForFirstTouch through WaitingForNoFingers, for fields set
 * in the editor.
 */
using UnityEngine;
using System;

[Serializable]
public enum ControlState
{
	WaitingForFirstTouch,
	WaitingForSecondTouch,
	MovingCharacter,
	WaitingForMovement,
	ZoomingCamera,
	RotatingCamera,
	WaitingForNoFingers
}
