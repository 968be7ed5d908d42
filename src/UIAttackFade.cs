/*
 * Plays a one-shot flash on the first child's Image each time this object is enabled. OnEnable
 * resets the color to opaque white, and Update eases alpha down, reversing at 0.98 and 0.02. Once
 * time_max has passed with alpha under 0.02, the object deactivates itself.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIAttackFade : MonoBehaviour {

	public bool is_active;
	public float time_max = 0.5f;
	public float fade_speed = 2.4f;

	private Image m_image;
	private float _time;
	private Color _color = Color.white;
	private bool is_inverse;

	// Use this for initialization
	void Start () {
		m_image = transform.GetChild (0).GetComponent<Image> ();
	}

	void OnEnable(){
		_time = 0;
		_color = Color.white;
		is_active = true;
		is_inverse = false;
	}

	void OnDisable(){
		is_active = false;
	}

	// Update is called once per frame
	void Update () {
	
		if (is_active) {
			_time += Time.deltaTime;
			if (m_image.color.a > 0.98f){
				is_inverse = true;
			}
			if (m_image.color.a < 0.02f){
				is_inverse = false;
			}
			if(is_inverse){
				// At 60 fps the step is 0.04, so alpha falls from 1 to below 0.02 in about 96
				// frames.
				_color.a = Mathf.Lerp(_color.a,0,Time.deltaTime * fade_speed);
			}else{
				_color.a = Mathf.Lerp(_color.a,1,Time.deltaTime * fade_speed);
			}
			m_image.color = _color;
			if (_time > time_max && _color.a < 0.02f){
				gameObject.SetActive(false);
			}
		}
	}
}
