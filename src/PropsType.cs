/// <summary>
/// Passed as UIBagDirector.GetProps' quick-bar slot; 6 is no slot, so a crafted item stays off the
/// quick bar.
/// </summary>
public enum PropsType
{
    Synthenis = 6
}
