using UnityEngine;

public class ChainsawGoAttack : MonoBehaviour
{
    private void Start()
    {
    }

    private void Update()
    {
        if (this.isCrawling)
        {
            // Each frame closes 3·deltaTime of the remaining gap, so the motion eases in and stops
            // within 0.01 units.
            base.transform.localPosition = Vector3.Lerp(base.transform.localPosition, this.crawldownPosition, 3f * Time.deltaTime);
            if (Vector3.Distance(base.transform.localPosition, this.crawldownPosition) < 0.01f)
            {
                this.isCrawling = false;
            }
        }
    }

    public void ChainGo()
    {
        this.isCrawling = true;
        // When the weapon is not firing, movement resumes toward the previous target.
        if (this.chainsawWeapon.isfire)
        {
            this.crawldownPosition = this.end.localPosition;
        }
    }

    public void ChainBack()
    {
        this.isCrawling = true;
        this.crawldownPosition = this.start.localPosition;
    }

    private bool isCrawling;

    public Transform start;

    public Transform end;

    private Vector3 crawldownPosition;

    public Weapon chainsawWeapon;
}
