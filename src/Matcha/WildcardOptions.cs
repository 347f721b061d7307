using System;

namespace Matcha
{
    /// <summary>
    /// Runtime options for wildcard matching.
    /// </summary>
    [Flags]
    public enum WildcardOptions
    {
        /// <summary>No options selected; use the default values for all options.</summary>
        None = 0,

        /// <summary>Do case-insensitive wildcard matching.</summary>
        IgnoreCase = 1,

        /// <summary>Use the invariant culture when doing case-insensitive matching.</summary>
        CultureInvariant = 2,
    }
}
