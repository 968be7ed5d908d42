using UnityEngine;

/// <summary>
/// sunny is 0 and the default, and values run from 0 to 5.
/// </summary>
public enum WeatherType
{
    sunny,//晴天
    cloudy,//多云
    rain,//下雨
    heavyRain,//暴雨
    lightfog,//薄雾
    heavyfog,//浓雾
}
