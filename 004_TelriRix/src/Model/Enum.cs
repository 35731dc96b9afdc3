using System;

namespace TelriRix.Model
{
    /// <summary>
    /// Inside TelriRix.Model, the plain name Enum means this class, not System.Enum.
    /// </summary>
    class Enum
    {
    }
}
