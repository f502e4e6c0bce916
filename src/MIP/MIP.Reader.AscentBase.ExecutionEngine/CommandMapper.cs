/*
 * ICommandMapper with no members. The catalog tests expect a separate instance from each
 * resolution.
 */
using Brimerel.MIP.Platform.Domain;

namespace Brimerel.MIP.Reader.AscentBase.ExecutionEngine
{
    public class CommandMapper : ICommandMapper
    {
    }
}
