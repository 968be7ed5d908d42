/// <summary>
/// Game-wide settings. LanguageType's default member is None, so English is set here.
/// </summary>
public static class GlobalSetting
{
    public static LanguageType language = LanguageType.English;
}
