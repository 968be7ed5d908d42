/*
 * While the character is driving, each frame passes the steering, brake, gas and reverse flags
 * from CharacterGlobleInfo to the current car's UpdatedDrive. It also mirrors the car's oil on the
 * UI slider.
 */
using UnityEngine;

/// <summary>
/// 角色汽车驱动控制类
/// 用于角色开车的时候控制
/// </summary>
public class PlayerCarControl : MonoBehaviour {

    private CharacterGlobleInfo m_characterGlobleInfo;

    private GameObject cur_car;             //当前的汽车

	// Use this for initialization
	void Start () {
        m_characterGlobleInfo = GetComponent<CharacterGlobleInfo>();
	}
	
	// Update is called once per frame
	void Update ()
    {
        if (m_characterGlobleInfo.isDrive)
        {
            m_characterGlobleInfo.cur_carBase.UpdatedDrive(m_characterGlobleInfo.car_direction,
               m_characterGlobleInfo.isCarBrake, m_characterGlobleInfo.isGasPress, m_characterGlobleInfo.isBackCar);

            if (UIGameDirector.mInstance.CarOilSlider.gameObject.activeInHierarchy)
            {
                // The slider is only updated while it is active in the hierarchy; OilMass is
                // divided by 100, so 50 sets it to 0.5.
                UIGameDirector.mInstance.CarOilSlider.value = m_characterGlobleInfo.cur_carBase.m_carData.OilMass / 100.0f;
            }

        }
    }
}
