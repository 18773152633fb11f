/*
 * Tests the event providers for _IcadWorkspaceEvents and _IOdaHostAppEvents on a managed
 * ConnectionPointContainer that plays the host. Adding handlers finds the connection point once
 * and advises one sink per handler, and firing a method on every sink reaches only the handlers of
 * that event. The tests also check that out, ref and return values flow back to the host, and that
 * removing handlers or disposing unadvises the sinks.
 */
namespace Tests.Interop
{
    using System;
    using System.Collections.Generic;
    using LanlaZa;
    using SeltevelApp;
    using Xunit;

    // The providers are what the CLR creates for `app.BeginCommand += h` on a host's runtime callable
    // wrapper; here they are built directly on a managed connection point container.
    public class EventProviderTests
    {
        /// <summary>
        /// This container's connection point answers only the workspace source interface; a request
        /// for any other interface throws CONNECT_E_NOCONNECTION.
        /// </summary>
        static ConnectionPointContainer Workspace() { return new ConnectionPointContainer(typeof(_IcadWorkspaceEvents).GUID); }

        [Fact]
        public void AddingHandlersAdvisesOneSinkEachOnTheSourceInterfaceAndEventsReachOnlyTheirHandler()
        {
            var host = Workspace();
            var provider = new _IcadWorkspaceEvents_EventProvider(host);
            var begun = new List<string>();
            var ended = new List<string>();

            provider.add_BeginCommand(c => begun.Add(c));
            provider.add_EndCommand(c => ended.Add(c));

            // Handlers of two different events share a single FindConnectionPoint call, and each
            // handler gets its own advised sink.
            Assert.Equal(1, host.FindCalls);
            Assert.Equal(2, host.Point.Count);
            // Calling BeginCommand on every sink mimics the host; only the BeginCommand sink
            // forwards it, so the EndCommand list stays empty.
            foreach (_IcadWorkspaceEvents sink in host.Point.Sinks<_IcadWorkspaceEvents>())
                sink.BeginCommand("LINE");
            Assert.Equal(new[] { "LINE" }, begun);
            Assert.Empty(ended);
        }

        [Fact]
        public void OutAndReturnValuesOfHandlersReachTheHost()
        {
            var host = Workspace();
            var provider = new _IcadWorkspaceEvents_EventProvider(host);
            // The BeginQuit handler sets its out parameter, which the sink copies into the host's
            // ref argument.
            provider.add_BeginQuit((out bool cancel) => cancel = true);
            provider.add_BeforeExit(() => true);

            bool quitCancelled = false, exitAnswer = false;
            foreach (_IcadWorkspaceEvents sink in host.Point.Sinks<_IcadWorkspaceEvents>())
            {
                sink.BeginQuit(ref quitCancelled);
                // The answers are ORed over all sinks, so the BeforeExit handler's true survives
                // whichever sink answers it.
                exitAnswer |= sink.BeforeExit();
            }

            Assert.True(quitCancelled);
            Assert.True(exitAnswer);
        }

        [Fact]
        public void RemovingAHandlerUnadvisesOnlyItsFirstSinkAndTheLastOneReleasesTheConnectionPoint()
        {
            var host = Workspace();
            var provider = new _IcadWorkspaceEvents_EventProvider(host);
            _IcadWorkspaceEvents_SysVarChangedEventHandler handler = v => { };
            provider.add_SysVarChanged(handler);
            provider.add_SysVarChanged(handler);

            // A new lambda is a different delegate, so this removal unadvises nothing and both
            // sinks stay.
            provider.remove_SysVarChanged(v => { });
            Assert.Equal(2, host.Point.Count);
            // Each removal of the same handler unadvises one of its two sinks.
            provider.remove_SysVarChanged(handler);
            Assert.Equal(1, host.Point.Count);

            // The last remove unadvises and then releases the connection point, which for this
            // managed stand-in (not a runtime callable wrapper) Marshal.ReleaseComObject refuses.
            Assert.Throws<ArgumentException>(() => provider.remove_SysVarChanged(handler));
            // The sink was unadvised before the release threw, so the count still reaches zero.
            Assert.Equal(0, host.Point.Count);
        }

        [Fact]
        public void DisposeUnadvisesEverySink()
        {
            var host = Workspace();
            var provider = new _IcadWorkspaceEvents_EventProvider(host);
            provider.add_Open(d => { });
            provider.add_BeginOpen(f => { });

            // Dispose unadvises both sinks at once, one per event.
            provider.Dispose();

            Assert.Equal(0, host.Point.Count);
        }

        [Fact]
        public void HostAppPasswordRequestIsAnsweredThroughTheOutParameterAndDisposeUnadvises()
        {
            var host = new ConnectionPointContainer(typeof(_IOdaHostAppEvents).GUID);
            var provider = new _IOdaHostAppEvents_EventProvider(host);
            // The handler answers through its out parameter, which the sink writes into the host's
            // ref string.
            provider.add_GetPassword((string file, out string password) => password = file == "a.dwg" ? "secret" : null);
            provider.add_Step(() => { });

            string answer = null;
            foreach (_IOdaHostAppEvents sink in host.Point.Sinks<_IOdaHostAppEvents>())
                sink.GetPassword("a.dwg", ref answer);
            Assert.Equal("secret", answer);

            provider.Dispose();
            Assert.Equal(0, host.Point.Count);
        }
    }
}
