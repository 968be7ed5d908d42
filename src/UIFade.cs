using UnityEngine;
using UnityEngine.UI;

public class UIFade : MonoBehaviour
{
    public float speed = 0.5f;
    private Image mImage;
    float alpha = 0.95f;

	// Use this for initialization
	void Start ()
    {
        mImage = GetComponent<Image>() ;
	}
	
	// Update is called once per frame
	void Update ()
    {
        alpha -= speed * Time.deltaTime;
        mImage.color = new Color(1, 1, 1, alpha);

        // Starting at 0.95 and dropping 0.5 per second, the parent hides after about 1.9 seconds.
        if (mImage.color.a < 0.02f)
        {
            gameObject.transform.parent.gameObject.SetActive(false);
        }
    }
}
