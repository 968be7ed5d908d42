/*
 * Tracks the player's bleed, fracture, disease, cold and breath debuffs. Public *Damage and
 * *DebuffActive methods switch a debuff on, add it to cur_debuffList and show it through
 * UIGameDirector. Update counts durations down and calls the matching *Remove method when one runs
 * out. Periodic harm comes from InvokeRepeating on the *Hurt methods, which lower hp in
 * AttributesManager. Cold and breath are driven each frame from weather, water and campfire state
 * and from breathDebuff. Start shares the list with CharacterGlobleInfo and restores state from
 * PlayerPrefs, and Save writes the same keys back.
 */
using UnityEngine;
using System.Collections.Generic;

public class DeBuffControl : MonoBehaviour {
	/// <summary>
	/// Set in Awake and cleared in OnDestroy, so other scripts can reach it from their Start
	/// onward.
	/// </summary>
	public static DeBuffControl mInstance;
	
	public bool bleedHurt = false;
	public bool fractureHurt=false;
	public bool diseaseHurt=false;
	public bool coldHurt=false;//寒冷致伤
	public bool breathHurt=false;//窒息致伤
	
	public const float bleedTime_max = 100f;//持续时间
	public const float fractureTime_max = 100f;
	public const float diseaseTime_max = 100f;
	public const float breathTime_max = 100f;//最大持续时间
	
	[HideInInspector]
	public List<DebuffType> cur_debuffList = new List<DebuffType>();
	
	/// <summary>
	/// Remaining seconds of each debuff, reset to the max when it is removed; coldTime instead is a
	/// warmth reserve from 0 to 100 that drains in the cold.
	/// </summary>
	public float bleedTime = 100f;//最大持续时间
	public float fractureTime = 100f;
	public float diseaseTime = 100f;
	public float coldTime = 100f;
	public float breathTime = 100f;
	
	public int foodDiseaseThreshold = 100;//食物致病阈值 = 100
	public int stalenessAccrue_one = 30;//一次过期食物对食物积累值的增量影响 = 30
	/// <summary>
	/// Sum of stale food eaten since disease was last cleared, compared with foodDiseaseThreshold
	/// in StalenessFood.
	/// </summary>
	private int cur_foodDiseaseAccrueValue;
	
	private CharacterMotor mCharacterMotor;

	public int coldFactor;//保温力系数
	public bool coldDebuff = false;
	private bool coldDebuffShow = false;
	public bool breathDebuff=false;


	void Start () {
		// CharacterGlobleInfo gets the same list object, so entries added or removed here show up
		// there without copying.
		GetComponent<CharacterGlobleInfo>().cur_debuffList = cur_debuffList;
		mCharacterMotor = GetComponent<CharacterMotor>();
		
		Init();
	}
	

	
	void Awake(){
		mInstance = this;
	}

	
//从文件中读取的使用这个	
	private void Init(){
		// A new game keeps the field defaults: no debuffs and full timers.
		if(GameDataKit.CheckIfNewGame()){
			return;
		}
		
		// Every key is suffixed with this slot index, so each save slot keeps its own debuff
		// state.
		int curInd = UserDataControl.mInstance.mGameSystem.CurrentIndex;
		
		if(PlayerPrefs.GetInt("bleedHurt_"+curInd, 0) == 0){
				bleedHurt = false;
		}
		else{
				bleedHurt = true;
				InvokeRepeating("BleedHurt", 6f, 6f);
				cur_debuffList.Add(DebuffType.Bleed);
				UIGameDirector.mInstance.Add_oneDebuff(DebuffType.Bleed);
		}
		bleedTime = PlayerPrefs.GetFloat("bleedTime_"+curInd, bleedTime_max);
		
		if(PlayerPrefs.GetInt("fractureHurt_"+curInd, 0) == 0){
				fractureHurt = false;
		}else{
				fractureHurt = true;
				cur_debuffList.Add(DebuffType.Fracture);
				UIGameDirector.mInstance.Add_oneDebuff(DebuffType.Fracture);
		}
		fractureTime = PlayerPrefs.GetFloat("fractureTime_"+curInd, fractureTime_max);
		
		if(PlayerPrefs.GetInt("diseaseHurt_"+curInd, 0) == 0){
				diseaseHurt = false;
		}else{
				diseaseHurt = true;
			InvokeRepeating("DiseaseHurt", 5f, 5f);
				cur_debuffList.Add(DebuffType.Disease);
				UIGameDirector.mInstance.Add_oneDebuff(DebuffType.Disease);
		}
		diseaseTime = PlayerPrefs.GetFloat("diseaseTime_"+curInd, diseaseTime_max);
		coldTime = PlayerPrefs.GetFloat("coldTime_"+curInd, 100f);
		
		if(PlayerPrefs.GetInt("breathHurt_"+curInd, 0) == 0){
				breathHurt = false;
		}
		else{
				breathHurt = true;
				// Breath damage resumes without adding a list entry; the Breath entry comes from
				// breathDebuff below.
				InvokeRepeating("BreathHurt", 2f, 2f);
		}
		
		if(PlayerPrefs.GetInt("breathDebuff_"+curInd,0)==0){
		  breathDebuff=false;
		}
		else{
		  breathDebuff=true;
		  cur_debuffList.Add(DebuffType.Breath);
		  UIGameDirector.mInstance.Add_oneDebuff(DebuffType.Breath);
		}
		breathTime = PlayerPrefs.GetFloat("breathTime_"+curInd, breathTime_max);
	}
	
	public void Save(){
		int curInd = UserDataControl.mInstance.mGameSystem.CurrentIndex;

		if(!bleedHurt){
			PlayerPrefs.SetInt("bleedHurt_"+curInd, 0);
		}
		else{
			PlayerPrefs.SetInt("bleedHurt_"+curInd, 1);
		}
		PlayerPrefs.SetFloat("bleedTime_"+curInd, bleedTime);
		
		if(!fractureHurt){
			PlayerPrefs.SetInt("fractureHurt_"+curInd, 0);
		}else{
			PlayerPrefs.SetInt("fractureHurt_"+curInd, 1);
		}
		PlayerPrefs.SetFloat("fractureTime_"+curInd, fractureTime);
		
		if(!diseaseHurt){
			PlayerPrefs.SetInt("diseaseHurt_"+curInd, 0);
		}else{
			PlayerPrefs.SetInt("diseaseHurt_"+curInd, 1);
		}
		PlayerPrefs.SetFloat("diseaseTime_"+curInd, diseaseTime);
		PlayerPrefs.SetFloat("coldTime_"+curInd, coldTime);

		if(!breathHurt){
			PlayerPrefs.SetInt("breathHurt_"+curInd, 0);
		}
		else{
			PlayerPrefs.SetInt("breathHurt_"+curInd, 1);
		}

		if(!breathDebuff){
			PlayerPrefs.SetInt("breathDebuff_"+curInd, 0);
		}
		else{
			PlayerPrefs.SetInt("breathDebuff_"+curInd, 1);
		}
		
		PlayerPrefs.SetFloat("breathTime_"+curInd, breathTime);

		PlayerPrefs.SetInt("UnderWater_"+curInd, mCharacterMotor.UnderWater?1:0);
	}
	
	
	void Update () {
			// Durations only count down while their debuff is active; over 100 seconds a bleed
			// costs 16 hp through its 6-second tick and a disease about 20 hp and 60 immunity
			// through its 5-second tick.
			if(bleedTime>0 && bleedHurt){	//流血及骨折持续时间恒减小
			  bleedTime -= Time.deltaTime;
			}
			if(fractureTime>0 && fractureHurt){	//流血及骨折持续时间恒减小
			  fractureTime -= Time.deltaTime;
			}
		
			if(diseaseTime>0 && diseaseHurt){	//患病
			  diseaseTime -= Time.deltaTime;
			}

		
		// The remove method resets the timer to its max, so each expiry is handled once.
		if(bleedTime<=0 && bleedHurt){
			BleedDamageRemove();//流血
		}
		if(fractureTime<=0 && fractureHurt){
			FractureDamageRemove();
		}
		if(diseaseTime<=0 && diseaseHurt){
			DiseaseDamageRemove();
		}
		
		// Cold applies at night without the cold_night effect, under water or in rain, and only
		// while closeCampfire is 0; a campfire or leaving these conditions clears coldDebuff.
		if( (SceneWeatherControl.mInstance.isDay==false && SceneWeatherControl.mInstance.cold_night==0)//夜晚，且无减寒buff
			||mCharacterMotor.UnderWater	//在水里
			||SceneWeatherControl.mInstance.isRain
		){
			if(SceneWeatherControl.mInstance.closeCampfire==0){

			  if(coldDebuff==false){
				  ColdDebuffActive();
				  coldDebuff=true;
			  }
			}
			else{
				if(coldDebuff==true){
			  		coldDebuff=false;
			  	}
			}
		}
		else{
			if(coldDebuff==true){
			  coldDebuff=false;
			 }
		}
		if(coldDebuff==true){
			//保温力
			coldTime -= (1-AttributesManager.mInstance.GetBasicRoleAttributes().defend*0.01f) * Time.deltaTime *0.5f;
			// Clamping to exactly 0 lets the equality test below fire; cold damage then takes 1 hp
			// every 2 seconds.
			coldTime = Mathf.Clamp(coldTime, 0f, 100f);
			if(coldTime==0 && coldHurt==false){
				coldHurt = true;
				UIGameDirector.mInstance.tips_coldObj.SetActive(true);//寒冷提示
				InvokeRepeating("ColdHurt", 2f, 2f);
			}
		}
		else{
			if(coldTime<100){
				// Warmth recovers at 2 per second, so from 0 it takes 50 seconds to reach 100 and
				// remove the Cold entry, while the damage stops as soon as recovery starts.
				coldTime += 2*Time.deltaTime;
				coldTime = Mathf.Clamp(coldTime, 0f, 100f);
				if(coldHurt){
					coldHurt = false;
					UIGameDirector.mInstance.tips_coldObj.SetActive(false);//关闭寒冷提示
					CancelInvoke("ColdHurt");
				}
				if(coldTime==100){
					ColdDebuffRemove();
				}
			}
		}

		if(breathDebuff==true){
			if(breathTime>0){
				// Air drains at 4 per second, so a full 100 lasts 25 seconds before BreathHurt
				// takes 10 hp every 2 seconds.
				breathTime -= Time.deltaTime*4;
			}
			breathTime=Mathf.Clamp(breathTime,0f,100f);
			if(breathTime==0 && breathHurt==false){
			   breathHurt=true;
			   InvokeRepeating("BreathHurt", 2f, 2f);
			}
		}
	}
	
	void OnDestroy(){
		mInstance = null;
	}
	

	void BleedHurt(){
		AttributesManager.mInstance.GetBasicRoleAttributes().hp -= 1f;
	}
	void FractureHurt(){
	}
	void DiseaseHurt(){
		AttributesManager.mInstance.GetBasicRoleAttributes().hp -= 1f;
		AttributesManager.mInstance.GetBasicRoleAttributes().immunity -= 3f;
	}
	void ColdHurt(){
		AttributesManager.mInstance.GetBasicRoleAttributes().hp -= 1f;
	}
	void BreathHurt(){
		AttributesManager.mInstance.GetBasicRoleAttributes().hp -= 10f;
	}
	
	public void BleedDamage(){
		if(bleedHurt==false){
			bleedHurt = true;
			// The first tick comes 6 seconds after the injury; the guard above keeps repeated
			// calls from stacking ticks or list entries.
			InvokeRepeating("BleedHurt", 6f, 6f);
			cur_debuffList.Add(DebuffType.Bleed);
			UIGameDirector.mInstance.Add_oneDebuff(DebuffType.Bleed);
			UIGameDirector.mInstance.ActiveTipInGame(LanguageSeting.GetString(20106));
		}
	}
	
	public void FractureDamage(){
		if(fractureHurt==false){
			fractureHurt = true;
			cur_debuffList.Add(DebuffType.Fracture);
			UIGameDirector.mInstance.Add_oneDebuff(DebuffType.Fracture);
			UIGameDirector.mInstance.ActiveTipInGame(LanguageSeting.GetString(20105));
		}
	}
	
	public void DiseaseDamage(){
		if(diseaseHurt==false){
			diseaseHurt = true;
			InvokeRepeating("DiseaseHurt", 5f, 5f);
			cur_debuffList.Add(DebuffType.Disease);
			UIGameDirector.mInstance.Add_oneDebuff(DebuffType.Disease);
			UIGameDirector.mInstance.ActiveTipInGame(LanguageSeting.GetString(20107));
		}
	}
	
	public void ColdDebuffActive(){
		if(coldDebuffShow==false){
			coldDebuffShow = true;
			cur_debuffList.Add(DebuffType.Cold);
			UIGameDirector.mInstance.Add_oneDebuff(DebuffType.Cold);
		}
	}

	public void BreathDebuffActive(){
		breathDebuff=true;
		cur_debuffList.Add(DebuffType.Breath);
		UIGameDirector.mInstance.Add_oneDebuff(DebuffType.Breath);
	}

	public void BleedDamageRemove(){
		CancelInvoke("BleedHurt");
		bleedHurt = false;
		bleedTime = bleedTime_max;
		
		// The index is looked up before Remove, so it is the entry's position as added to both the
		// list and the UI.
		int debuffInd = cur_debuffList.FindIndex(delegate (DebuffType debuff) {return debuff == DebuffType.Bleed;});
		cur_debuffList.Remove(DebuffType.Bleed);
		UIGameDirector.mInstance.Remove_oneDebuff(debuffInd);
	}
	
	public void FractureDamageRemove(){
		fractureHurt = false;
		fractureTime = fractureTime_max;
		
		int debuffInd = cur_debuffList.FindIndex(delegate (DebuffType debuff) {return debuff == DebuffType.Fracture;});
		cur_debuffList.Remove(DebuffType.Fracture);
		UIGameDirector.mInstance.Remove_oneDebuff(debuffInd);
	}	
	
	public void DiseaseDamageRemove(){
		CancelInvoke("DiseaseHurt");
		diseaseHurt = false;
		diseaseTime = diseaseTime_max;
		// Clearing disease also clears the stale-food total, so the count toward the next disease
		// starts over.
		cur_foodDiseaseAccrueValue = 0;
		
		int debuffInd = cur_debuffList.FindIndex(delegate (DebuffType debuff) {return debuff == DebuffType.Disease;});
		cur_debuffList.Remove(DebuffType.Disease);
		UIGameDirector.mInstance.Remove_oneDebuff(debuffInd);
	}
	
	public void ColdDebuffRemove(){
		coldDebuffShow = false;
		
		int debuffInd = cur_debuffList.FindIndex(delegate (DebuffType debuff) {return debuff == DebuffType.Cold;});
		cur_debuffList.Remove(DebuffType.Cold);
		UIGameDirector.mInstance.Remove_oneDebuff(debuffInd);
	}
	
	public void BreathDebuffRemove(){
		breathDebuff=false;
		CancelInvoke("BreathHurt");
		breathHurt=false;
		breathTime = breathTime_max;
		
		int debuffInd = cur_debuffList.FindIndex(delegate (DebuffType debuff) {return debuff == DebuffType.Breath;});
		cur_debuffList.Remove(DebuffType.Breath);
		UIGameDirector.mInstance.Remove_oneDebuff(debuffInd);
	}

	/// <summary>
	/// Cold and breath are not cleared here; they follow their own conditions in Update.
	/// </summary>
	public void AllRemoveDebuff(){
		BleedDamageRemove();
		FractureDamageRemove();
		DiseaseDamageRemove();
	}
	
	/// <summary>
	/// With the default increment of 30, the fourth stale food reaches 120, which is at least the
	/// default foodDiseaseThreshold of 100, and causes disease. The total resets only in
	/// DiseaseDamageRemove.
	/// </summary>
	public void StalenessFood(){
		cur_foodDiseaseAccrueValue += stalenessAccrue_one;
		if(cur_foodDiseaseAccrueValue >= foodDiseaseThreshold){
			DiseaseDamage();
		}
	}
}
