/*
 * Runs the scene's day-night cycle and weather. Update advances a 24-hour clock and maps the hour
 * to one of seven steps. StepChange copies that step's entries from parallel lists into the *_Temp
 * targets, and Update eases the light, fog, ambient light, sun angle and far clip toward them each
 * frame. Start fills the lists through AllStepInit before Init seeds or restores state, so list
 * order must match step indices 0..6. The day and night transitions roll weather through
 * WeatherCalc, WeatherRandom and RainCalc, and every third day a horror window runs from
 * HorrorEvent to HorrTimeStop; Save and Init share per-slot PlayerPrefs keys.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityStandardAssets.ImageEffects;

public class SceneWeatherControl : MonoBehaviour {
	/// <summary>
	/// Static handle set in Awake and cleared in OnDestroy, so it is null before Awake and after
	/// destruction.
	/// </summary>
	public static SceneWeatherControl mInstance;
	public Light light;
	Camera cam;
	/// <summary>
	/// Running dryness total that WeatherCalc moves according to the current weather and that is
	/// saved per slot; nothing bounds it, so it can go negative.
	/// </summary>
	float dryFactor = 0f;
	public WeatherType curWeather = WeatherType.lightfog;
	public bool isDay;
	public GameObject lightRain;
	/// <summary>
	/// Game clock in hours, from 0 up to but not including 24; Update advances and wraps it, and
	/// every hour test in the class reads it.
	/// </summary>
	public float Current_Time;
	public int Current_Day = 0;

	public int cold_night = 0;
	public int closeCampfire = 0;
	/// <summary>
	/// Multiplier on light intensity and shadow strength: 1 when dry, set to 0.03 by RainUpdate
	/// when it shows the rain, and back to 1 in RainStop.
	/// </summary>
	float RainIntensity=1;
	Color Fog_Baodong = new Color(0.011764706f, 0.33333334f, 0.011764706f, 1);
	/// <summary>
	/// Starting hour for a new game, copied into Current_Time by Init. With 7 the clock sits in
	/// step 2 (4 &lt; t ≤ 7), so the day transition runs on the first frame past 7 while isDay is
	/// false.
	/// </summary>
	public float CURRENT_TIME = 7;
	/// <summary>
	/// Clock rate: Update adds 0.02 × SPEED hours per second, so with 2 a game hour lasts 25
	/// seconds and a full day 600 seconds.
	/// </summary>
	public float SPEED=2;

	/// <summary>
	/// The block suffixes match the hour ranges Update maps to steps, 2301 being step 0 (23 to 1)
	/// and 1923 step 6 (19 to 23); AllStepInit pushes the blocks in this order.
	/// </summary>
	Color Light_2301 = new Color(181f / 255f, 1, 248f / 255f, 1);
	Color Fog_2301 = new Color(8f / 255f, 13f / 255f, 14f / 255f, 1);
	Color Ambient_2301 = new Color(0, 0, 0, 1);
	bool Sky_2301 = false;
	float LightIntensity_2301 = 0.3f;
	float FogIntensity_2301 = 0.05f;
	float ShadowIntensity_2301 = 0.1f;
	float LightDirection_2301 = 15f;
	float farClipPlane_2301 = 100f;

	Color Light_0104 = new Color(181f / 255f, 1, 248f / 255f, 1);
	Color Fog_0104 = new Color(19f / 255f, 30f / 255f, 33f / 255f, 1);
	Color Ambient_0104 = new Color(30f / 255f, 30f / 255f, 30f / 255f, 1);
	bool Sky_0104 = false;
	float LightIntensity_0104 = 0.3f;
	float FogIntensity_0104 = 0.07f;
	float ShadowIntensity_0104 = 0.1f;
	float LightDirection_0104 = 15f;
	float farClipPlane_0104 = 100f;

	Color Light_0407 = new Color(181f / 255f, 1, 248f / 255f, 1);
	Color Fog_0407 = new Color(39f / 255f, 61f / 255f, 69f / 255f, 1);
	Color Ambient_0407 = new Color(37f / 255f, 37f / 255f, 37f / 255f, 1);
	bool Sky_0407 = false;
	float LightIntensity_0407 = 0.8f;
	float FogIntensity_0407 = 0.07f;
	float ShadowIntensity_0407 = 0.2f;
	float LightDirection_0407 = 15f;
	float farClipPlane_0407 = 100f;

	Color Light_0710 = new Color(1, 248f / 255f, 165f / 255f, 1);
	Color Fog_0710 = new Color(249f / 255f, 1, 195f / 255f, 1);
	Color Ambient_0710 = new Color(101f / 255f, 101f / 255f, 101f / 255f, 1);
	bool Sky_0710 = true;
	float LightIntensity_0710 = 1f;
	float FogIntensity_0710 = 0.01f;
	float ShadowIntensity_0710 = 0.5f;
	float LightDirection_0710 = 15f;
	float farClipPlane_0710 = 200f;

	Color Light_1017 = new Color(1, 248f / 255f, 165f / 255f, 1);
	Color Fog_1017 = new Color(92f / 255f, 107f / 255f, 129f / 255f, 1);
	Color Ambient_1017 = new Color(125f / 255f, 125f / 255f, 125f / 255f, 1);
	bool Sky_1017 = true;
	float LightIntensity_1017 = 1f;
	float FogIntensity_1017 = 0.01f;
	float ShadowIntensity_1017 = 0.8f;
	float LightDirection_1017 = 70f;
	float farClipPlane_1017 = 200f;

	Color Light_1719 = new Color(1, 131f / 255f, 0, 1);
	Color Fog_1719 = new Color(125f / 255f, 80f / 255f, 0, 1);
	Color Ambient_1719 = new Color(80f / 255f, 80f / 255f, 80f / 255f, 1);
	bool Sky_1719 = true;
	float LightIntensity_1719 = 1.5f;
	float FogIntensity_1719 = 0.03f;
	float ShadowIntensity_1719 = 0.5f;
	float LightDirection_1719 = 150f;
	float farClipPlane_1719 = 200f;

	Color Light_1923 = new Color(181f / 255f, 1, 248f / 255f, 1);
	Color Fog_1923 = new Color(39f / 255f, 61f / 255f, 69f / 255f, 1);
	Color Ambient_1923 = new Color(30f / 255f, 30f / 255f, 30f / 255f, 1);
	bool Sky_1923 = false;
	float LightIntensity_1923 = 0.3f;
	float FogIntensity_1923 = 0.07f;
	float ShadowIntensity_1923 = 0.1f;
	float LightDirection_1923 = 15f;
	float farClipPlane_1923 = 100f;

	/// <summary>
	/// Targets for the current step, written by StepChange, with FogIntensity_Temp also written by
	/// HorrorEvent and HorrTimeStop; Update eases the live scene values toward them.
	/// </summary>
	public Color Light_Color_Temp;
	public Color Fog_Color_Temp;
	public Color Ambient_Color_Temp;
	public bool Sky_Used_Temp;
	public float LightIntensity_Temp;
	public float FogIntensity_Temp;
	public float ShadowIntensity_Temp;
	public float LightDirection_Temp;
	public float farClipPlane_Temp;

	public Material skyMaterial_0710;
	public Material skyMaterial_1017;
	CharacterMotor mCharacterMotor;
	/// <summary>
	/// While true, fog tints toward Fog_Baodong, fog density targets 0.07, StepChange leaves the
	/// skybox off and HorrorTimeUpdate counts down.
	/// </summary>
	public bool isHorrorTime = false;
	/// <summary>
	/// Hour on a horror day when the warning fires, rolled in 18..21.9 on that morning; 0 means
	/// none is scheduled.
	/// </summary>
	public float horrorTime = 0;
	public Transform areaRadiationParent;

	NightVisionEffect mNightVisionEffect;
	
	Terrain mTerrain;
	/// <summary>
	/// Unity runs Awake before any Start, so mInstance is already set when other components start.
	/// </summary>
	void Awake()
	{
		mInstance = this;
	}
	/// <summary>
	/// Fog is enabled and the step lists are filled before Init, because a new game indexes
	/// Fog_Color, Ambient_Color and FogIntensity at step 3. An object named Terrain, a main camera
	/// with NightVisionEffect and a Player-tagged object with CharacterMotor must exist, or this
	/// throws.
	/// </summary>
	void Start () 
	{
		mTerrain = GameObject.Find("Terrain").GetComponent<Terrain>();
		cam = Camera.main;
		mNightVisionEffect = cam.GetComponent<NightVisionEffect>();
		mCharacterMotor = GameObject.FindGameObjectWithTag("Player").GetComponent<CharacterMotor>();
		RenderSettings.ambientIntensity = 1;
		RenderSettings.fog = true;
		RenderSettings.fogMode = FogMode.ExponentialSquared;
		AllStepInit();
		Init();
	}

	/// <summary>
	/// Fills the nine parallel lists so that one index picks one step in every list; each group
	/// must keep the same block order. It appends, so the lists must start empty.
	/// </summary>
	void AllStepInit()
	{
		Light_Color.Add(Light_2301);
		Light_Color.Add(Light_0104);
		Light_Color.Add(Light_0407);
		Light_Color.Add(Light_0710);
		Light_Color.Add(Light_1017);
		Light_Color.Add(Light_1719);
		Light_Color.Add(Light_1923);

		Fog_Color.Add(Fog_2301);
		Fog_Color.Add(Fog_0104);
		Fog_Color.Add(Fog_0407);
		Fog_Color.Add(Fog_0710);
		Fog_Color.Add(Fog_1017);
		Fog_Color.Add(Fog_1719);
		Fog_Color.Add(Fog_1923);

		Ambient_Color.Add(Ambient_2301);
		Ambient_Color.Add(Ambient_0104);
		Ambient_Color.Add(Ambient_0407);
		Ambient_Color.Add(Ambient_0710);
		Ambient_Color.Add(Ambient_1017);
		Ambient_Color.Add(Ambient_1719);
		Ambient_Color.Add(Ambient_1923);

		Sky_Used.Add(Sky_2301);
		Sky_Used.Add(Sky_0104);
		Sky_Used.Add(Sky_0407);
		Sky_Used.Add(Sky_0710);
		Sky_Used.Add(Sky_1017);
		Sky_Used.Add(Sky_1719);
		Sky_Used.Add(Sky_1923);

		LightIntensity.Add(LightIntensity_2301);
		LightIntensity.Add(LightIntensity_0104);
		LightIntensity.Add(LightIntensity_0407);
		LightIntensity.Add(LightIntensity_0710);
		LightIntensity.Add(LightIntensity_1017);
		LightIntensity.Add(LightIntensity_1719);
		LightIntensity.Add(LightIntensity_1923);

		FogIntensity.Add(FogIntensity_2301);
		FogIntensity.Add(FogIntensity_0104);
		FogIntensity.Add(FogIntensity_0407);
		FogIntensity.Add(FogIntensity_0710);
		FogIntensity.Add(FogIntensity_1017);
		FogIntensity.Add(FogIntensity_1719);
		FogIntensity.Add(FogIntensity_1923);

		ShadowIntensity.Add(ShadowIntensity_2301);
		ShadowIntensity.Add(ShadowIntensity_0104);
		ShadowIntensity.Add(ShadowIntensity_0407);
		ShadowIntensity.Add(ShadowIntensity_0710);
		ShadowIntensity.Add(ShadowIntensity_1017);
		ShadowIntensity.Add(ShadowIntensity_1719);
		ShadowIntensity.Add(ShadowIntensity_1923);

		LightDirection.Add(LightDirection_2301);
		LightDirection.Add(LightDirection_0104);
		LightDirection.Add(LightDirection_0407);
		LightDirection.Add(LightDirection_0710);
		LightDirection.Add(LightDirection_1017);
		LightDirection.Add(LightDirection_1719);
		LightDirection.Add(LightDirection_1923);

		farClipPlane.Add(farClipPlane_2301);
		farClipPlane.Add(farClipPlane_0104);
		farClipPlane.Add(farClipPlane_0407);
		farClipPlane.Add(farClipPlane_0710);
		farClipPlane.Add(farClipPlane_1017);
		farClipPlane.Add(farClipPlane_1719);
		farClipPlane.Add(farClipPlane_1923);
	}
	/// <summary>
	/// A new game starts at CURRENT_TIME and snaps fog and ambient to step 3 instead of easing from
	/// defaults. A loaded game restores per-slot values and rebuilds sounds and night spawning from
	/// them.
	/// </summary>
	void Init()
	{
		if (GameDataKit.CheckIfNewGame())
		{
			Current_Time=CURRENT_TIME;
			dryFactor = 0;
			int step = 3;
			RenderSettings.fogColor = Fog_Color[step];
			RenderSettings.ambientLight = Ambient_Color[step];
			RenderSettings.fogDensity = FogIntensity[step];
		}
		else
		{
			// Each key carries this slot index and must match what Save writes; a missing key
			// falls back to the default given.
			int slot = UserDataControl.mInstance.mGameSystem.CurrentIndex;
			Current_Day = PlayerPrefs.GetInt("CurDay_" + slot.ToString(), 0);
			Current_Time = PlayerPrefs.GetFloat("CurTime_" + slot.ToString(), 0);
			dryFactor = PlayerPrefs.GetFloat("DryFactor_" + slot.ToString(), 0);
			if (PlayerPrefs.GetInt("isDay_" + slot.ToString(), 0) == 0)
			{
				isDay = false;
				// A save made at night restarts night spawning here, since Update calls InTheNight
				// only when isDay flips from true.
				ZombieIncident.mInstance.InTheNight();
			}
			else
				isDay = true;
			// Picks the ambient sound by hour: day for 7 < t < 19, night for 19..23, deep night
			// otherwise, so exactly 7 gets deep night.
			if (Current_Time > 7 && Current_Time < 19)
			{
				EnviromentSoundManager.mInstance.sound_Day.SetActive(true);
				EnviromentSoundManager.mInstance.sound_Night.SetActive(false);
				EnviromentSoundManager.mInstance.sound_DeepNight.SetActive(false);
			}
			else if (Current_Time >= 19 && Current_Time < 23)
			{
				EnviromentSoundManager.mInstance.sound_Day.SetActive(false);
				EnviromentSoundManager.mInstance.sound_Night.SetActive(true);
				EnviromentSoundManager.mInstance.sound_DeepNight.SetActive(false);
			}
			else
			{
				EnviromentSoundManager.mInstance.sound_Day.SetActive(false);
				EnviromentSoundManager.mInstance.sound_Night.SetActive(false);
				EnviromentSoundManager.mInstance.sound_DeepNight.SetActive(true);
			}
			if (PlayerPrefs.GetInt("isRain_" + slot.ToString(), 0) == 0)
				isRain = false;
			else
				isRain = true;
			horrorTime = PlayerPrefs.GetFloat("horrorTime_" + slot.ToString(), 0);
			if (PlayerPrefs.GetInt("isHorrorTime_" + slot.ToString(), 0) == 0)
				isHorrorTime = false;
			else
			{
				isHorrorTime = true;
				// The window was active when saved, so the effects restart 5 seconds later; by
				// then HorrorTimeCount has been restored below, and HorrorEvent stops after the
				// fog change if less than 2 seconds remain.
				Invoke("HorrorEvent", 5);
			}
			// Defaults to 240 seconds, the same full length HorrTimeStop resets it to.
			HorrorTimeCount = PlayerPrefs.GetFloat("HorrorTimeCount_" + slot.ToString(), 240f);
			cold_night = PlayerPrefs.GetInt("cold_night_" + slot.ToString(), 0);
		}
	}
	/// <summary>
	/// Writes the keys Init reads, storing each bool as a 0 or 1 int.
	/// </summary>
	public void Save()
	{
		int slot = UserDataControl.mInstance.mGameSystem.CurrentIndex;
		PlayerPrefs.SetInt("CurDay_" + slot.ToString(), Current_Day);
		PlayerPrefs.SetFloat("CurTime_" + slot.ToString(), Current_Time);
		PlayerPrefs.SetFloat("DryFactor_" + slot.ToString(), dryFactor);
		if (!isDay)
			PlayerPrefs.SetInt("isDay_" + slot.ToString(), 0);
		else
			PlayerPrefs.SetInt("isDay_" + slot.ToString(), 1);
		if (!isRain)
			PlayerPrefs.SetInt("isRain_" + slot.ToString(), 0);
		else
			PlayerPrefs.SetInt("isRain_" + slot.ToString(), 1);
		PlayerPrefs.SetFloat("horrorTime_" + slot.ToString(), horrorTime);
		if (!isHorrorTime)
			PlayerPrefs.SetInt("isHorrorTime_" + slot.ToString(), 0);
		else
			PlayerPrefs.SetInt("isHorrorTime_" + slot.ToString(), 1);
		PlayerPrefs.SetFloat("HorrorTimeCount_" + slot.ToString(), HorrorTimeCount);
		PlayerPrefs.SetInt("cold_night_" + slot.ToString(), cold_night);
	}
	void ClearData()
	{
	}
	void OnDestroy()
	{
		mInstance = null;
	}

	/// <summary>
	/// Visible values change gradually in Update, except the camera clear flags and shadow
	/// strength, which this sets at once.
	/// </summary>
	void StepChange(int step)
	{
		Light_Color_Temp = Light_Color[step];
		Fog_Color_Temp = Fog_Color[step];
		Ambient_Color_Temp = Ambient_Color[step];
		Sky_Used_Temp = Sky_Used[step];
		LightIntensity_Temp = LightIntensity[step];
		farClipPlane_Temp = farClipPlane[step];
		// During a horror window the fog density target stays at 0.07 whatever the step.
		if (!isHorrorTime)
			FogIntensity_Temp = FogIntensity[step];
		else
			FogIntensity_Temp = 0.07f;
		LightDirection_Temp = LightDirection[step];

		if (Sky_Used_Temp)
		{
			// Underwater or during horror the camera keeps color clear, showing the background
			// color FogUpdate sets.
			if (!mCharacterMotor.UnderWater && !isHorrorTime)
				cam.clearFlags = CameraClearFlags.Skybox;
			// Only steps 3 and 4 assign a skybox. Step 5 also has Sky_1719 set, so it keeps whichever
			// skybox material was last assigned, and its shadow is set here.
			if (step == 3)
			{
				RenderSettings.skybox = skyMaterial_0710;
				// Shadow strength scales with RainIntensity, so while rain shows this gives 0.5 ×
				// 0.03 = 0.015.
				light.shadowStrength = 0.5f * RainIntensity;
			}
			else if (step == 4)
			{
				RenderSettings.skybox = skyMaterial_1017;
				light.shadowStrength = 0.8f * RainIntensity;
			}
			else if (step == 5)
				light.shadowStrength = 0.5f * RainIntensity;
		}
		else
		{
			cam.clearFlags = CameraClearFlags.Color;
			if (step == 5)
				light.shadowStrength = 0.5f * RainIntensity;
			else
				light.shadowStrength = 0.1f * RainIntensity;
		}
	}

	/// <summary>
	/// Starts at -1 so the first Update applies whichever step the clock is in; each branch below
	/// calls StepChange only when the step differs.
	/// </summary>
	public int curStep = -1;
	public List<Color> Light_Color = new List<Color>();
	public List<Color> Fog_Color = new List<Color>();
	public List<Color> Ambient_Color = new List<Color>();
	public List<bool> Sky_Used = new List<bool>();
	public List<float> LightIntensity = new List<float>();
	public List<float> FogIntensity = new List<float>();
	public List<float> ShadowIntensity = new List<float>();
	public List<float> LightDirection = new List<float>();
	public List<float> farClipPlane = new List<float>();
	/// <summary>
	/// Eased sun pitch in degrees; the light's Euler angles are written only while it is more than
	/// 0.1 from its target.
	/// </summary>
	float LightDirection_T = 15;

	/// <summary>
	/// Eased fog color that FogUpdate copies into RenderSettings.fogColor and the camera background
	/// while above water.
	/// </summary>
	Color curFogColor = new Color(39f / 255f, 61f / 255f, 69f / 255, 1);
	Color waterColor_Day = new Color(0.075555556f, 93f / 255f, 146f / 255, 1);
	Color waterColor_Night = new Color(10f / 255f, 30f / 255f, 45f / 255, 1);
	/// <summary>
	/// Seconds left in the current horror window; HorrorTimeUpdate counts it down only while
	/// isHorrorTime is true.
	/// </summary>
	public float HorrorTimeCount = 240;
	/// <summary>
	/// Horror days are the multiples of this period (3, 6, 9 and so on), never day 0.
	/// </summary>
	int horror_Circle = 3;
	void Update()
	{
		// At SPEED 2 and 60 fps this adds about 0.00067 hours a frame.
		Current_Time += 0.02f * SPEED*Time.deltaTime;
		if (Current_Time >= 24)
		{
			// The wrap resets to exactly 0 and drops any overshoot.
			Current_Time = 0;
			Current_Day++;
		}
		// Step 0 covers 23..01, through midnight, so a game loaded between 0 and 1 gets its look
		// too. Night starts here: isDay flips once, weather and cold_night are rolled, and hostile
		// spawning begins.
		if (Current_Time > 23 || Current_Time <= 1)
		{
			if (isDay)
			{
				isDay = false;
				WeatherCalc();
				// The int overload of Range excludes its upper bound, so this is 0 or 1.
				cold_night = UnityEngine.Random.Range(0, 2);
				UIGameDirector.mInstance.ActiveTipInGame(LanguageSeting.GetString(20101));
				EnviromentSoundManager.mInstance.sound_Day.SetActive(false);
				EnviromentSoundManager.mInstance.sound_Night.SetActive(false);
				EnviromentSoundManager.mInstance.sound_DeepNight.SetActive(true);
				ZombieIncident.mInstance.InTheNight();
			}
			if (curStep != 0)
			{
				curStep = 0;
				StepChange(0);
			}
		}
		else if (Current_Time > 1 && Current_Time <= 4)
		{
			if (curStep != 1)
			{
				curStep = 1;
				StepChange(1);
			}
		}
		else if (Current_Time > 4 && Current_Time <= 7)
		{
			if (curStep != 2)
			{
				curStep = 2;
				StepChange(2);
			}
		}
		else if (Current_Time > 7 && Current_Time <= 10)
		{
			// Morning transition, run once per day: it rerolls the weather and sets the horror
			// hour. On a horror day the hour is 18..21.9, and on the day after one it is cleared,
			// e.g. on day 4 (4 % 3 == 1).
			if (!isDay)
			{
				WeatherCalc();
				isDay = true;
				EnviromentSoundManager.mInstance.sound_Day.SetActive(true);
				EnviromentSoundManager.mInstance.sound_Night.SetActive(false);
				EnviromentSoundManager.mInstance.sound_DeepNight.SetActive(false);

				if (Current_Day % horror_Circle == 0 && Current_Day != 0)
					horrorTime = UnityEngine.Random.Range(18f, 21.9f);
				if (Current_Day % horror_Circle == 1 && Current_Day > 1)
					horrorTime = 0;
			}
			if (curStep != 3)
			{
				curStep = 3;
				StepChange(3);
			}
		}
		else if (Current_Time > 10 && Current_Time <= 17)
		{
			if (curStep != 4)
			{
				curStep = 4;
				StepChange(4);
			}
		}
		else if (Current_Time > 17 && Current_Time <= 19)
		{
			if (curStep != 5)
			{
				curStep = 5;
				StepChange(5);
			}
		}
		else if (Current_Time > 19 && Current_Time <= 23)
		{
			if (curStep != 6)
			{
				curStep = 6;
				StepChange(6);
				EnviromentSoundManager.mInstance.sound_Day.SetActive(false);
				EnviromentSoundManager.mInstance.sound_Night.SetActive(true);
				EnviromentSoundManager.mInstance.sound_DeepNight.SetActive(false);
			}
		}
		// A lerp factor of 0.1 × deltaTime closes about 0.17% of the gap per frame at 60 fps, so
		// each step change fades over tens of seconds.
		light.color = Color.Lerp(light.color, Light_Color_Temp, 0.1f * Time.deltaTime);
		if(!isHorrorTime)
			curFogColor = Color.Lerp(curFogColor, Fog_Color_Temp, 0.1f * Time.deltaTime);
		else
			curFogColor = Color.Lerp(curFogColor, Fog_Baodong, 0.1f * Time.deltaTime);
		if(!mNightVisionEffect.enabled)
			RenderSettings.ambientLight = Color.Lerp(RenderSettings.ambientLight, Ambient_Color_Temp, 0.1f * Time.deltaTime);
		// Light eases faster, toward the step intensity times RainIntensity, e.g. 1 × 0.03 = 0.03
		// at midday in rain.
		light.intensity = Mathf.Lerp(light.intensity, LightIntensity_Temp * RainIntensity, 0.3f * Time.deltaTime);
		if(!mCharacterMotor.UnderWater)
			RenderSettings.fogDensity = Mathf.Lerp(RenderSettings.fogDensity, FogIntensity_Temp, 0.1f * Time.deltaTime);
		if (Mathf.Abs(LightDirection_T - LightDirection_Temp) > 0.1f)
		{
			LightDirection_T = Mathf.Lerp(LightDirection_T, LightDirection_Temp, 0.2f * Time.deltaTime);
			light.transform.localEulerAngles = new Vector3(LightDirection_T, 270f, 0f);
		}
		// The far clip eases fastest, at 0.6 per second, and stops once within 0.1 of its target.
		if (Mathf.Abs(cam.farClipPlane - farClipPlane_Temp) > 0.1f)
			cam.farClipPlane = Mathf.Lerp(cam.farClipPlane, farClipPlane_Temp, 0.6f * Time.deltaTime);
		if (Current_Day % horror_Circle == 0 && Current_Day != 0 && horrorTime != 0)
		{
			// The window is one frame wide, from horrorTime to horrorTime plus this frame's clock
			// step, so the warning fires once. A load with time already past it skips it.
			if (Current_Time > horrorTime && Current_Time <= horrorTime + 0.02f * SPEED * Time.deltaTime)
			{
				UIGameDirector.mInstance.ActiveTipInGame(LanguageSeting.GetString(20102));
				cam.transform.GetComponent<NoiseAndGrain>().enabled = true;
				Invoke("ScreenNoiseStop", 2f);
			}
			// This window is deltaTime hours wide, 25 times the clock step, so several frames fall
			// inside it; the isHorrorTime test keeps HorrorEvent to one call.
			if (Current_Time > horrorTime + 1 && Current_Time <= horrorTime + 1 + Time.deltaTime)
				if (!isHorrorTime)
				{
					isHorrorTime = true;
					HorrorEvent();
				}
		}
		FogUpdate();
		RainUpdate();
		HorrorTimeUpdate();
	}
	void ScreenNoiseStop()
	{
		cam.transform.GetComponent<NoiseAndGrain>().enabled = false;
	}
	public List<int> events = new List<int>();
	/// <summary>
	/// Switches to color clear and dense fog. If at least 2 seconds remain, it starts the incident
	/// and runs three of the six effects: removing three random entries from 1..6 leaves three
	/// distinct ones in ascending order.
	/// </summary>
	void HorrorEvent()
	{
		cam.clearFlags = CameraClearFlags.Color;
		FogIntensity_Temp = 0.07f;
		if (HorrorTimeCount < 2)
			return;
		ZombieIncident.mInstance.StartEvent();
		events = new List<int>()
		{
			1,
			2,
			3,
			4,
			5,
			6
		};
		for (int i = 0; i < 3; i++)
			events.RemoveAt(Random.Range(0, events.Count));
		for (int i = 0; i < events.Count; i++)
		{
			switch (events[i])
			{
				case 1:
					ZombieIncident.mInstance.AttackMan();
					break;
				case 2:
					ZombieIncident.mInstance.MoreRefresh();
					break;
				case 3:
					ZombieIncident.mInstance.AnimalAttack();
					break;
				case 4:
					EnviromentIncident.mInstance.AreaRadiationGenerate();
					break;
				case 5:
					ZombieIncident.mInstance.SeeFarther();
					break;
				case 6:
					EnviromentIncident.mInstance.GhostAttack();
					break;
			}
		}
	}
	/// <summary>
	/// Called from every Update; when the count reaches 0, HorrTimeStop ends the window and resets
	/// it to 240.
	/// </summary>
	void HorrorTimeUpdate()
	{
		if (isHorrorTime)
		{
			HorrorTimeCount -= Time.deltaTime;
			if (HorrorTimeCount <= 0)
				HorrTimeStop();
		}
	}
	float rainTime = 0;
	public bool isRain = false;
	/// <summary>
	/// Restores the clear mode and fog density for the current step, resets the counter for the
	/// next window and returns both incident managers to normal.
	/// </summary>
	void HorrTimeStop()
	{
		if (Sky_Used_Temp)
		{
			if (!mCharacterMotor.UnderWater)
				cam.clearFlags = CameraClearFlags.Skybox;
		}
		else
			cam.clearFlags = CameraClearFlags.Color;
		// curStep is 0..6 here: every hour falls in a step, and Update picks it before this runs.
		FogIntensity_Temp = FogIntensity[curStep];
		isHorrorTime = false;
		HorrorTimeCount = 240;
		UIGameDirector.mInstance.ActiveTipInGame(LanguageSeting.GetString(20103));
		ZombieIncident.mInstance.EventBack();
		EnviromentIncident.mInstance.EventBack();
	}
	/// <summary>
	/// Above water the eased fog color is also the camera background, so color-clear steps blend
	/// into the fog. Underwater, fixed water colors replace it, with day meaning 7 &lt; t &lt; 19.
	/// </summary>
	void FogUpdate()
	{
		if(!mCharacterMotor.UnderWater)
		{
			if (RenderSettings.fogColor != curFogColor)
				RenderSettings.fogColor = curFogColor;
			if (cam.backgroundColor != curFogColor)
				cam.backgroundColor = curFogColor;
		}
		else
		{
			if (Current_Time < 19 && Current_Time > 7)
			{
				RenderSettings.fogColor = waterColor_Day;
				cam.backgroundColor = waterColor_Day;
			}
			else
			{
				RenderSettings.fogColor = waterColor_Night;
				cam.backgroundColor = waterColor_Night;
			}
		}
	}
	/// <summary>
	/// While raining, after each rainTimeCount seconds (rerolled to 120..300) RainFactor rises by
	/// 20 and rain stops with a chance of about RainFactor percent; from 0, the second check gives
	/// 40, about 39%.
	/// </summary>
	void RainUpdate()
	{
		if(isRain)
		{
			if (!mCharacterMotor.UnderWater)
			{
				if (!lightRain.activeSelf)
				{
					// Reparents the rain under the camera's parent so it moves with it; this runs
					// only when the rain is found inactive, which includes coming back above
					// water.
					lightRain.transform.parent = cam.transform.parent;
					lightRain.transform.localPosition = new Vector3(0f, 20f, 3f);
					lightRain.SetActive(true);
					// Dims light and shadows to 3% of their step values while the rain shows.
					RainIntensity = 0.03f;
				}
			}
			else
			{
				if (lightRain.activeSelf)
					lightRain.SetActive(false);
			}
			rainTime += Time.deltaTime;
			if (rainTime > rainTimeCount)
			{
				rainTime = 0;
				RainFactor += 20;
				rainTimeCount = UnityEngine.Random.Range(120f, 300f);
				if (UnityEngine.Random.Range(1f, 100f) < RainFactor)
					RainStop();
			}
		}
	}
	void RainStop()
	{
		lightRain.SetActive(false);
		isRain = false;
		// Keeps 40% of RainFactor, e.g. 60 becomes 24, so the next rain starts its stop checks
		// from that value.
		RainFactor -= RainFactor * 0.6f;
		RainIntensity = 1;
	}
	float rainTimeCount = 180;
	/// <summary>
	/// Moves dryFactor by the current weather before rolling the next one: cloudy and light fog
	/// raise it, rain, heavy rain and heavy fog lower it, sunny leaves it. From 20 in light fog it
	/// becomes 30..35, which moves WeatherRandom from the 0.3 band to 0.7.
	/// </summary>
	void WeatherCalc()
	{
		switch (curWeather)
		{
			case WeatherType.sunny:
				break;
			case WeatherType.cloudy:
				dryFactor += UnityEngine.Random.Range(3f, 8f);
				break;
			case WeatherType.rain:
				dryFactor -= UnityEngine.Random.Range(10f, 18f);
				break;
			case WeatherType.heavyRain:
				dryFactor -= UnityEngine.Random.Range(15f, 21f);
				break;
			case WeatherType.lightfog:
				dryFactor += UnityEngine.Random.Range(10f, 15f);
				break;
			case WeatherType.heavyfog:
				dryFactor -= UnityEngine.Random.Range(15f, 30f);
				break;
			default:
				break;
		}
		WeatherRandom(dryFactor);
	}
	void WeatherRandom(float dryness)
	{
		// The dryness is scaled by a factor chosen by band. A dryness of 40 gives 40 × 0.7 = 28, so
		// about a 27% chance of the heavy branch. Below 30 it scales by 0.3, and a negative dryness
		// can never pass the roll.
		float df = dryness * (dryness < 30 ? 0.3f : dryness < 50 ? 0.7f : dryness < 80 ? 0.75f : 0.9f);
		if (UnityEngine.Random.Range(1f, 100f) < df)
		{
			if (UnityEngine.Random.Range(1f, 100f) < 20)
				curWeather = WeatherType.heavyfog;
			else
				curWeather = WeatherType.heavyfog;
		}
		else
		{
			if (UnityEngine.Random.Range(1f, 100f) < 30)
				curWeather = WeatherType.lightfog;
			else
				curWeather = WeatherType.lightfog;

		}
		// The same scaled dryness is the rain chance, so a higher df makes rain likelier.
		RainCalc(df);
		WeatherColorWithType(curWeather);
	}
	float RainFactor = 0;

	void RainCalc(float dry)
	{
		// Rain starts with a chance of about df percent, and its first stop check comes after
		// 120..300 seconds; the tip is skipped during the first 20 seconds since startup.
		if (UnityEngine.Random.Range(1f, 100f) < dry)
		{
			lightRain.transform.localPosition = new Vector3(0f, 10f, 3f);
			lightRain.SetActive(true);
			isRain = true;
			rainTimeCount = UnityEngine.Random.Range(120f, 300f);
			if (Time.time > 20)
				UIGameDirector.mInstance.ActiveTipInGame(LanguageSeting.GetString(20104));
		}
	}
	void WeatherColorWithType(WeatherType weather)
	{
		int i = 0;
		switch (weather)
		{
			case WeatherType.sunny:
				i = 0;
				lightRain.SetActive(false);
				break;
			case WeatherType.cloudy:
				i = 1;
				lightRain.SetActive(false);
				break;
			case WeatherType.rain:
				i = 2;
				lightRain.SetActive(true);
				break;
			case WeatherType.heavyRain:
				i = 3;
				lightRain.SetActive(true);
				break;
			case WeatherType.lightfog:
				i = 4;
				lightRain.SetActive(false);
				break;
			case WeatherType.heavyfog:
				i = 5;
				lightRain.SetActive(false);
				break;
			default:
				break;
		}
	}
}
