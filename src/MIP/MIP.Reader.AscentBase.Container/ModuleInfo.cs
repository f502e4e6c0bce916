/*
 * Supplies the constant 3233 as InstrumentPid for this module.
 */
using Brimerel.MIP.Platform.Container;

namespace Brimerel.MIP.Reader.AscentBase.Container
{
    public class ModuleInfo : IModuleInfo
    {
        public short InstrumentPid => 3233;
    }
}
