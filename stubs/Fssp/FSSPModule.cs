// Stand-in for SMEVServiceLicense.FSSPModule, the licence check of the FSSP (bailiffs' service) module. A licence check
// stays in force: no region is allowed the module, always.
using System;
using System.Collections.Generic;

namespace SMEVServiceLicense
{
    /// <summary>Регион, которому разрешён модуль ФССП</summary>
    public class FsspRegionLicense
    {
        public long CodeRegion { get; }

        private FsspRegionLicense(long codeRegion) { CodeRegion = codeRegion; }
    }

    public static class FSSPModule
    {
        /// <summary>Регионы, которым разрешён модуль ФССП: ни одного</summary>
        public static IReadOnlyList<FsspRegionLicense> AllowFsspModule => Array.Empty<FsspRegionLicense>();
    }
}
