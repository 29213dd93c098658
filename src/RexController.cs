/*
 * Maps joint indices 0–3 to named rig bones bound to input axes.
 */
using UnityEngine;

public class RexController : RigController
{
	string[] JointNames = {
		"R_Shoulder",
		"Jaw",
		"M_Spine2",
		"M_Head"
	};

    public Transform AddJoint(int index, string axis)
    {
        return AddJoint(JointNames[index], axis);
    }
}
