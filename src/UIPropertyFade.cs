/*
 * Flashes this object's Image while the player's status for the chosen stat is low, and holds it
 * at white otherwise. Update reads the matching status to set is_active, then Fade eases alpha
 * toward 1 or 0, reversing direction at 0.98 and 0.02.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Flashes a stat icon while its stat is in the warning state, PlayerAttributeStatus.low.
/// </summary>
public class UIPropertyFade : MonoBehaviour {

	public enum P_type{
		hp,
		hunger,
		thirst,
		immunity
	}
	/// <summary>
	/// Selects which CharacterGlobleInfo status Update checks.
	/// </summary>
	public P_type t;
	private bool is_active;
	private float time_max = 0.8f;
	private float fade_speed = 2;
	private Image m_image;
	private Color _color = Color.white;
	private bool is_inverse;

	private CharacterGlobleInfo m_characterGlobleInfo;


	// Use this for initialization
	void Start () {
		m_image = GetComponent<Image> ();
		m_characterGlobleInfo = GameObject.FindGameObjectWithTag("Player").GetComponent<CharacterGlobleInfo> ();
	}

	/// <summary>
	/// Restarts from opaque white with flashing off; the next Update turns flashing back on if the
	/// status is still low.
	/// </summary>
	void OnEnable(){
		_color = Color.white;
		is_active = false;
		is_inverse = false;
	}
	
	void OnDisable(){
		is_active = false;
	}

	// Update is called once per frame
	void Update () {

		if (t == P_type.hp) {
			if(m_characterGlobleInfo.hp_status == PlayerAttributeStatus.low){
				if(!is_active){
					is_active = true;
				}
			}else{
				// This resets only the displayed color, not _color, so if the status turns low
				// again the flash resumes from _color's last alpha.
				if(_color != Color.white){
					m_image.color = Color.white;
				}
				if(is_active){
					is_active = false;
				}
			}
		} else if (t == P_type.hunger) {
			if(m_characterGlobleInfo.hunger_status == PlayerAttributeStatus.low){
				if(!is_active){
					is_active = true;
				}
			}else{
				if(_color != Color.white){
					m_image.color = Color.white;
				}
				if(is_active){
					is_active = false;
				}
			}
		} else if (t == P_type.thirst) {
			if(m_characterGlobleInfo.thirst_status == PlayerAttributeStatus.low){
				if(!is_active){
					is_active = true;
				}
			}else{
				if(_color != Color.white){
					m_image.color = Color.white;
				}
				if(is_active){
					is_active = false;
				}
			}
		} else if (t == P_type.immunity) {
			if(m_characterGlobleInfo.immunity_status == PlayerAttributeStatus.low){
				if(!is_active){
					is_active = true;
				}
			}else{
				if(_color != Color.white){
					m_image.color = Color.white;
				}
				if(is_active){
					is_active = false;
				}
			}
		}

		Fade ();
	}

	private void Fade(){
		if (is_active) {
			if (m_image.color.a > 0.98f){
				is_inverse = true;
			}
			if (m_image.color.a < 0.02f){
				is_inverse = false;
			}
			if(is_inverse){
				// With fade_speed 2 at 60 fps the step is about 0.033, so each pass between 0.98
				// and 0.02 takes roughly 115 frames, about two seconds.
				_color.a = Mathf.Lerp(_color.a,0,Time.deltaTime * fade_speed);
			}else{
				_color.a = Mathf.Lerp(_color.a,1,Time.deltaTime * fade_speed);
			}
			m_image.color = _color;
		}
	}
}
