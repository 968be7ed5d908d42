/// <summary>
/// Interval timer: Update adds the elapsed seconds and returns true each time a whole interval has
/// passed.
/// </summary>
public class Timer
{
    private float interval;
    private float elapsed;

    public Timer(float interval)
    {
        this.interval = interval;
    }

    public bool Update(float dt)
    {
        elapsed += dt;
        if (elapsed < interval)
        {
            return false;
        }
        elapsed -= interval;
        return true;
    }
}
