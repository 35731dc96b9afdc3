namespace TelriRix.Model
{
    /// <summary>
    /// Inside TelriRix.Model, the plain name Enum means this class, not System.Enum.
    /// </summary>
    class Enum
    {
    }

    /// <summary>
    /// Query mode: cargo (document write-off) / product (cargo list).
    /// </summary>
    public enum Inquire
    {
        Cargo,
        Product
    }

    /// <summary>
    /// Item specification check status.
    /// </summary>
    public enum CheckBgdStatus
    {
        Proceed
    }

    /// <summary>
    /// Item specification check result.
    /// </summary>
    public enum CheckBgdItem
    {
    }

    /// <summary>
    /// Declaration download step.
    /// </summary>
    public enum DownBgdItem
    {
        设置条件
    }
}
