/*
 * Slides a chainsaw chain between the local positions of its start and end transforms, easing
 * toward whichever target was set last.
 */
using UnityEngine;

public class ChainsawGoAttack : MonoBehaviour
{
    private void Start()
    {
    }

    private void Update()
    {
        if (this.isMoving)
        {
            // Each frame covers the fraction 3·deltaTime of the remaining gap, so the motion slows
            // as it nears the target; at 60 fps that is 5% per frame. It stops once the gap is
            // under 0.01.
            base.transform.localPosition = Vector3.Lerp(base.transform.localPosition, this.targetPosition, 3f * Time.deltaTime);
            if (Vector3.Distance(base.transform.localPosition, this.targetPosition) < 0.01f)
            {
                this.isMoving = false;
            }
        }
    }

    /// <summary>
    /// Retargets to end only when the weapon is firing; otherwise it keeps moving toward the
    /// previous target.
    /// </summary>
    public void ChainGo()
    {
        this.isMoving = true;
        if (this.chainsawWeapon.isfire)
        {
            this.targetPosition = this.end.localPosition;
        }
    }

    public void ChainBack()
    {
        this.isMoving = true;
        this.targetPosition = this.start.localPosition;
    }

    private bool isMoving;

    public Transform start;

    public Transform end;

    private Vector3 targetPosition;

    public Weapon chainsawWeapon;
}
