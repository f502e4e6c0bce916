/*
 * IExecutionService with no members. The catalog tests expect a new instance each time it is
 * resolved.
 */
using Brimerel.MIP.Platform.Domain;

namespace Brimerel.MIP.Reader.AscentBase.ApplicationServices
{
    public class ExecutionService : IExecutionService
    {
    }
}
