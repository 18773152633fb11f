/*
 * Checks how DLLWraper talks to the CAD host through GblVal.icadApp, and how it reads the host's
 * registry key from IxdeRoVVS.in. The fake Host records each command it receives and throws for
 * every member other than Caption and RunCommand, so any other call fails the test. Message boxes
 * raised by the calls are closed and counted by CloseMessagesDuring.
 */
using System;
using System.Collections.Generic;
using LanlaZa;
using quavito;
using Xunit;

namespace Tests.Quavito
{
    public class HostCallTests : QuavitoFixture
    {
        // the CAD program's COM application, as far as DLLWraper calls it
        private class Host : LanlaZa.Application
        {
            /// <summary>
            /// Commands in the order RunCommand received them.
            /// </summary>
            public readonly List<string> Commands = new List<string>();
            public string Caption { get; set; }
            public void RunCommand(string command) { Commands.Add(command); }
            /// <summary>
            /// Every remaining member throws NotSupportedException, so reaching for it fails the
            /// test.
            /// </summary>
            public Document ActiveDocument { get { throw new NotSupportedException(); } }
            public int ProcessID { get { throw new NotSupportedException(); } }
            public Preferences Preferences { get { throw new NotSupportedException(); } }
            public void DefineFunction(string FunctionName, object FunctionPointer) { throw new NotSupportedException(); }
            public void UndefineFunction(string FunctionName) { throw new NotSupportedException(); }
            public void Help(string HelpFile, string HelpTopic, int HelpCommand) { throw new NotSupportedException(); }
            public void Quit() { throw new NotSupportedException(); }
            public object ListSDS() { throw new NotSupportedException(); }
            public void LoadSDS(string ApplicationName) { throw new NotSupportedException(); }
            public void UnloadSDS(string ApplicationName) { throw new NotSupportedException(); }
            public void LoadLISP(string ApplicationName) { throw new NotSupportedException(); }
            public void LoadDVB(string ApplicationName) { throw new NotSupportedException(); }
            public void UnloadDVB(string ApplicationName) { throw new NotSupportedException(); }
            public void RunMacro(string MacroName) { throw new NotSupportedException(); }
            public void RunScript(string ScriptName) { throw new NotSupportedException(); }
            public object GetInterfaceObject(string ProgID) { throw new NotSupportedException(); }
            public bool IsFunctionLoaded(string FunctionName) { throw new NotSupportedException(); }
            public void ZoomExtents() { throw new NotSupportedException(); }
            public void ZoomWindow(Point pLowerLeft, Point pUpperRight) { throw new NotSupportedException(); }
            public void ZoomCenter(Point pCenter, double Magnify) { throw new NotSupportedException(); }
            public void ZoomPickWindow() { throw new NotSupportedException(); }
            public void ZoomAll() { throw new NotSupportedException(); }
            public Entity CreateEntityWrap(Document pDoc, object pOwner, ref object pDbHandItem) { throw new NotSupportedException(); }
            public Point CreatePointInterface(double x, double y, double z) { throw new NotSupportedException(); }
            public Vector CreateVectorInterface(double x, double y, double z) { throw new NotSupportedException(); }
        }

        [Fact]
        public void A_command_goes_only_to_a_CAD_program_of_the_runtime_asked_for()
        {
            var host = new Host { Caption = "CAD 2013" };
            // The fixture puts the previous icadApp back on Dispose.
            GblVal.icadApp = host;

            // This command is sent before acadexe is changed, and it reaches the host.
            DLLWraper.InvokesdsPostCommand2("(load \"a.lsp\")");
            // With acadexe set to 2012 while the caption names 2013, the host is not the runtime
            // asked for.
            GblVal.acadexe = "2012";
            // The refused command shows one message box instead of reaching the host.
            int messages = CloseMessagesDuring(() => DLLWraper.InvokesdsPostCommand2("REGEN"));

            Assert.Equal(new[] { "(load \"a.lsp\")" }, host.Commands);
            Assert.Equal(1, messages);
        }

        [Fact]
        public void Without_a_running_CAD_program_getSupportPath_shows_a_message_and_returns_false()
        {
            // Starts true so the assertion proves getSupportPath returned false, not that the
            // lambda never ran.
            bool found = true;

            int messages = CloseMessagesDuring(() => found = DLLWraper.getSupportPath());

            Assert.False(found);
            Assert.Equal(1, messages);
        }

        [Fact]
        public void The_host_registry_key_is_the_last_dollar_part_of_the_first_line_of_IxdeRoVVS_in()
        {
            // Only the first line counts. It is split on $, and its last part with the trailing
            // space removed, R20, is the key; the second line is ignored.
            Write("IxdeRoVVS.in", "host$Software$R20 \nsecond$R17\n");

            Assert.Equal("R20", DLLWraper.GetACRegistryKey());
        }
    }
}
