/*
 * ISimulator with no members. The catalog tests expect a new instance each time it is resolved.
 */
using Brimerel.MIP.Platform.Instrument;

namespace Brimerel.MIP.Reader.AscentBase.Simulator
{
    public class AscentBaseSimulator : ISimulator
    {
    }
}
