/*
 * Checks that the AscentBase catalog maps each platform contract to this module's concrete class,
 * with the expected sharing. The single test builds one container and passes it to Exports once
 * for each contract and class pair.
 */
using System.ComponentModel.Composition.Hosting;
using Brimerel.MIP.Platform.Domain;
using Brimerel.MIP.Platform.Instrument;
using Brimerel.MIP.Reader.AscentBase.ApplicationServices;
using Brimerel.MIP.Reader.AscentBase.Container;
using Brimerel.MIP.Reader.AscentBase.ExecutionEngine;
using Brimerel.MIP.Reader.AscentBase.Instrument;
using Brimerel.MIP.Reader.AscentBase.Simulator;
using Xunit;

namespace Brimerel.MIP.Reader.AscentBase.Tests
{
    public class AscentCatalogTests
    {
        [Fact]
        public void CatalogComposesEachPartOfTheModule()
        {
            using (var container = new CompositionContainer(AscentCatalog.Catalog))
            {
                // Only the instrument is expected to be shared, so both of its requests must
                // return the very same object.
                Exports<IInstrument, Instrument.Instrument>(container, true);
                Exports<IInstrumentCommunication, SerialCommunication>(container, false);
                Exports<ISimulator, AscentBaseSimulator>(container, false);
                Exports<IProtocolRunner, ProtocolRunner>(container, false);
                Exports<IExecutionEngine, ExecutionEngine.ExecutionEngine>(container, false);
                Exports<ICommandMapper, CommandMapper>(container, false);
                Exports<IExecutableStepCreator, ExecutableStepCreator>(container, false);
                Exports<ISessionService, SessionService>(container, false);
                Exports<IExecutionService, ExecutionService>(container, false);
            }
        }

        /// <summary>
        /// Resolves TContract twice. It passes when the first result is exactly a TPart and the two
        /// results are the same object exactly when shared is true. GetExportedValue throws if the
        /// contract has no export or more than one.
        /// </summary>
        private static void Exports<TContract, TPart>(CompositionContainer container, bool shared)
        {
            var part = container.GetExportedValue<TContract>();
            Assert.IsType<TPart>(part);
            Assert.Equal(shared, ReferenceEquals(part, container.GetExportedValue<TContract>()));
        }
    }
}
