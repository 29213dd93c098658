/*
 * Stores a joint's local Euler angles at Awake, then sets z to rest plus input times MaxAngle, or
 * back to rest.
 */
using UnityEngine;

public class JointController : MonoBehaviour
{
    public float MaxAngle = 45;

    Vector3 restAngles;

    void Awake()
    {
        restAngles = transform.localEulerAngles;
    }

    public void UpdateTargetRotation(float input)
    {
        // Input is not clamped: 0.5 with the default 45 gives rest z plus 22.5.
        transform.localEulerAngles = restAngles + new Vector3(0, 0, input * MaxAngle);
    }

    public void UpdateReset()
    {
        transform.localEulerAngles = restAngles;
    }
}
