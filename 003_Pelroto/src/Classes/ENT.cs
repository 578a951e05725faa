namespace Pelroto.Classes
{
    /// <summary>
    /// ERP types by their ERPId in the ERP table. SIMINT is the one with sub-companies (UserAdd and
    /// UserUpdate test ERPId == 2 for the same purpose).
    /// </summary>
    public enum ENT
    {
        SIMINT = 2
    }
}
