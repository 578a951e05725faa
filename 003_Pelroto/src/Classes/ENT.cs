namespace Pelroto.Classes
{
    /// <summary>
    /// ERP types by their ERPId in the ERP table. SIMINT is the one with sub-companies.
    /// </summary>
    public enum ENT
    {
        SIMINT = 2
    }
}
