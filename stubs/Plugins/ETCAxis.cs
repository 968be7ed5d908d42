// Stands in for Easy Touch Controls' ETCAxis (one axis of a control).
public class ETCAxis
{
    public float speed;
}
