/*
 * Attaches four player widgets to rig joints, shifting which joint each player drives by a picked
 * offset.
 */
using UnityEngine;
using UnityEngine.UI;

public class PlayerController : MonoBehaviour
{
    RexController rexController;

    PlayerWidget[] playerWidgets;

    int PlayerAmount = 4;

    public void Initialize()
    {

        playerWidgets = new PlayerWidget[PlayerAmount];

        for (int i = 0; i < PlayerAmount; i++)
        {
            // Initialize must run before OnIndexPicked, and the scene must contain r_Player0 to
            // r_Player3.
            playerWidgets[i] = GameObject.Find("r_Player" + i).GetComponent<PlayerWidget>();
        }
    }

    public void OnIndexPicked(int offset)
    {
        rexController = GetComponent<RexController>();

        for(int i=0; i<PlayerAmount; i++)
        {
            // The index wraps within 0–3 for offsets 0 to 3. For example, offset 2 with i = 3
            // gives 5 − 4 = joint 1, and player i reads axis LHorizontal(i+1).
            int jointIndex = offset + i < PlayerAmount ? offset+i : offset+i-PlayerAmount;

            Transform jointTransform = rexController.AddJoint(jointIndex, "LHorizontal" + (i+1));

            PlayerWidget pw = playerWidgets[i];
            pw.SetPlayerTransform(jointTransform);
            pw.Show(4);
        }
    }
}
