/*
 * IInstrumentCommunication with no members. The catalog tests expect a separate instance from each
 * resolution.
 */
using Brimerel.MIP.Platform.Instrument;

namespace Brimerel.MIP.Reader.AscentBase.Instrument
{
    public class SerialCommunication : IInstrumentCommunication
    {
    }
}
