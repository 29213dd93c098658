/*
 * Finds child joints by name, adds a JointController to any joint that lacks one, and each frame
 * feeds every joint its raw axis input or resets it.
 */
using System.Collections.Generic;
using UnityEngine;

public class RigController : MonoBehaviour
{
    private Dictionary<string, JointController> controlledJoints;

    public bool UpdateEnabled = true;

    // Use this for initialization
    protected virtual void Awake()
    {
        // Created in Awake, so AddJoint cannot be called before this object has awoken.
        controlledJoints = new Dictionary<string, JointController>();
    }

    protected Transform AddJoint(string jointName, string inputAxis)
    {
        GameObject jointObject = GameObjectHelper.FindChildByName(gameObject, jointName);
        if (jointObject == null)
        {
            Debug.LogError("ERROR: Joint '" + jointName + "' cannot be found!", this);
            // On a missing joint it returns null and binds nothing. A widget given null simply
            // stops tracking.
            return null;
        }

        JointController joint = jointObject.GetComponent<JointController>();
        if (joint == null)
        {
            joint = jointObject.AddComponent<JointController>();
        }

        // Entries are keyed by axis name, so binding a second joint to an axis already in use
        // makes Dictionary.Add throw.
        controlledJoints.Add(inputAxis, joint);
        return joint.transform;
    }

    // Update is called once per frame
    void Update()
    {
        foreach (KeyValuePair<string, JointController> pair in controlledJoints)
        {
            JointController joint = pair.Value;

            // When UpdateEnabled is false, every joint is reset instead of reading input.
            if (UpdateEnabled)
            {
                joint.UpdateTargetRotation(Input.GetAxisRaw(pair.Key));
            }
            else
            {
                joint.UpdateReset();
            }
        }
    }
}
