/// <summary>
/// A SceneObserver subtype that declares no members of its own.
/// </summary>
public class PlayerObserver:SceneObserver
{

}
