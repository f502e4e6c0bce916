/*
 * Builds a MEF TypeCatalog for the AscentBase reader. A RegistrationBuilder maps each concrete
 * class to the one interface it exports and sets its creation policy. Registrations and types from
 * two shared catalogs are then merged in. The final catalog combines the explicit type list with
 * those conventions. Nothing is cached, so each read of Catalog builds a new builder and a new
 * catalog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.ComponentModel.Composition.Registration;
using Brimerel.MIP.Platform.Container;
using Brimerel.MIP.Platform.Domain;
using Brimerel.MIP.Platform.Instrument;
using Brimerel.MIP.Reader.AscentBase.ApplicationServices;
using Brimerel.MIP.Reader.AscentBase.ExecutionEngine;
using Brimerel.MIP.Reader.AscentBase.Instrument;
using Brimerel.MIP.Reader.AscentBase.Simulator;

namespace Brimerel.MIP.Reader.AscentBase.Container
{
    public class AscentCatalog : ICatalog
    {
        public static TypeCatalog Catalog
        {
            get
            {
                var registrationBuilder = new RegistrationBuilder();

                registrationBuilder.ForType<SerialCommunication>()
                    .Export<IInstrumentCommunication>()
                    .SetCreationPolicy(CreationPolicy.NonShared);

                // Only the instrument is registered as Shared, so every import of IInstrument from
                // one container gets the same instance; each NonShared export here is created anew
                // for each import.
                registrationBuilder.ForType<Instrument.Instrument>()
                    .Export<IInstrument>()
                    .SetCreationPolicy(CreationPolicy.Shared);

                registrationBuilder.ForType<AscentBaseSimulator>()
                    .Export<ISimulator>()
                    .SetCreationPolicy(CreationPolicy.NonShared);

                registrationBuilder.ForType<ProtocolRunner>()
                    .Export<IProtocolRunner>()
                    .SetCreationPolicy(CreationPolicy.NonShared);

                registrationBuilder.ForType<ExecutionEngine.ExecutionEngine>()
                    .Export<IExecutionEngine>()
                    .SetCreationPolicy(CreationPolicy.NonShared);

                registrationBuilder.ForType<CommandMapper>()
                    .Export<ICommandMapper>()
                    .SetCreationPolicy(CreationPolicy.NonShared);

                registrationBuilder.ForType<ExecutableStepCreator>()
                    .Export<IExecutableStepCreator>()
                    .SetCreationPolicy(CreationPolicy.NonShared);

                registrationBuilder.ForType<SessionService>()
                    .Export<ISessionService>()
                    .SetCreationPolicy(CreationPolicy.NonShared);

                registrationBuilder.ForType<ExecutionService>()
                    .Export<IExecutionService>()
                    .SetCreationPolicy(CreationPolicy.NonShared);

                // Add the shared stuff to the catalog
                SharedCatalog.AddRegistrations(registrationBuilder);
                // The qualified name selects the reader-level shared catalog, which is a different
                // class from the unqualified SharedCatalog on the line above.
                Reader.Container.SharedCatalog.AddRegistrations(registrationBuilder);

                // A TypeCatalog only examines the types it is given, so a class registered on the
                // builder but left out of this list exports nothing.
                var types = new List<Type>
                {
                    typeof(SerialCommunication),
                    typeof(Instrument.Instrument),
                    typeof(AscentBaseSimulator),
                    typeof(ExecutionEngine.ExecutionEngine),
                    typeof(SessionService),
                    typeof(ExecutionService),
                    typeof(ProtocolRunner),
                    typeof(CommandMapper),
                    typeof(ExecutableStepCreator)
                };

                // These draw on the same two shared catalogs as the registrations above, so their
                // types and conventions stay in step.
                types.AddRange(SharedCatalog.Types());
                types.AddRange(Reader.Container.SharedCatalog.Types());

                return new TypeCatalog(types, registrationBuilder);
            }
        }
    }
}
