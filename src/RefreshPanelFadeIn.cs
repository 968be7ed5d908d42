/*
 * Each time it is enabled, fades an Image in from transparent while its grey level eases from
 * white toward black, sets a localized text after four seconds and hides the parent object after
 * seven; a static field points to the live instance.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class RefreshPanelFadeIn : MonoBehaviour 
{
	public static RefreshPanelFadeIn mInstance = null;
	private Image mImage = null;
	private float alpha = 0.0f;
	private float speed = 0.3f;

	void Awake()
	{
		mInstance = this;
	}

	void OnDestroy()
	{
		mInstance = null;
	}

	// Use this for initialization
	void Start()
	{
		mImage = GetComponent<Image>();
	}
	
	// Update is called once per frame
	void Update()
	{
        if (alpha <= 1)
			alpha += speed * Time.deltaTime;

        // Each frame closes a deltaTime-scaled share of the gap, so the tint nears zero without
        // reaching it.
        tint = Mathf.Lerp(tint, 0, Time.deltaTime * 0.5f);


		mImage.color = new Color(tint, tint, tint, alpha);
	}

	private void OnEnable()
	{
        alpha = 0;
        tint = 1.0f;
		T.text = "";

		// Invoke finds methods by name, so renaming Deactive or ChangeText silently breaks these
		// calls.
		Invoke("Deactive", 7.0f);

		Invoke("ChangeText", 4.0f);
	}

    public Text T;
    float tint = 1.0f;
    private void ChangeText()
    {
        T.text = LanguageSeting.GetString(20122);
    }

	void Deactive()
	{
		mImage.color = new Color(1, 1, 1, 0);
		transform.parent.gameObject.SetActive(false);
	}

    public void ChangeTextExtra(string s)
    {
        T.text = s;
    }
}
