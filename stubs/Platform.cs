// Stand-in for the MIP platform (the host) and the shared reader catalog, which are not in this repository.
using System;
using System.ComponentModel.Composition.Registration;

namespace Brimerel.MIP.Platform.Container
{
    public interface ICatalog
    {
    }

    public interface IModuleInfo
    {
        short InstrumentPid { get; }
    }

    public static class SharedCatalog
    {
        public static void AddRegistrations(RegistrationBuilder registrationBuilder)
        {
        }

        public static Type[] Types()
        {
            return Type.EmptyTypes;
        }
    }
}

namespace Brimerel.MIP.Platform.Instrument
{
    public interface IInstrument
    {
    }

    public interface IInstrumentCommunication
    {
    }

    public interface ISimulator
    {
    }
}

namespace Brimerel.MIP.Platform.Domain
{
    public interface ISessionService
    {
    }

    public interface IExecutionService
    {
    }

    public interface IProtocolRunner
    {
    }

    public interface IExecutionEngine
    {
    }

    public interface ICommandMapper
    {
    }

    public interface IExecutableStepCreator
    {
    }
}

namespace Brimerel.MIP.Reader.Container
{
    public static class SharedCatalog
    {
        public static void AddRegistrations(RegistrationBuilder registrationBuilder)
        {
        }

        public static Type[] Types()
        {
            return Type.EmptyTypes;
        }
    }
}
