/*
 * Axis names X, Y and Z, serializable so editor fields can store one.
 */
using UnityEngine;

[System.Serializable]
public enum ConstraintAxis {X,Y,Z};
