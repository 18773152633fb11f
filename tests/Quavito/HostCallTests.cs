using System.Windows.Forms;
using quavito;
using Xunit;

namespace Tests.Quavito
{
    public class HostCallTests : QuavitoFixture
    {
        [Fact]
        public void Without_a_running_CAD_program_getSupportPath_shows_a_message_and_returns_false()
        {
            int closed = 0;
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    for (int i = Application.OpenForms.Count - 1; i >= 0; i--, closed++)
                        Application.OpenForms[i].Close();
                };
                timer.Start();

                Assert.False(DLLWraper.getSupportPath());
            }
            Assert.Equal(1, closed);
        }

        [Fact]
        public void The_host_registry_key_is_the_last_dollar_part_of_the_first_line_of_IxdeRoVVS_in()
        {
            Write("IxdeRoVVS.in", "host$Software$R20 \nsecond$R17\n");

            Assert.Equal("R20", DLLWraper.GetACRegistryKey());
        }
    }
}
