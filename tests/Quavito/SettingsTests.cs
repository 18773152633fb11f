/*
 * Tests Properties.Load against settings files in the fixture folder. Values in the file set
 * static fields, and entries the file lacks are filled from knx.xml, syscolc.xml and defaults.
 * Load failures surface as SystemException carrying a code as the message.
 */
using System;
using quavito;
using Xunit;

namespace Tests.Quavito
{
    public class SettingsTests : QuavitoFixture
    {
        public SettingsTests()
        {
            // Every test gets the same knx.xml and syscolc.xml, with two KNX entries and one
            // SysColC entry; each ENV names the field that its VALUE fills.
            Write("knx.xml", "<config><KNX1 ENV=\"LayDetD581\" VALUE=\"K1\"/><KNX2 ENV=\"LayDetD582\" VALUE=\"K2\"/></config>");
            Write("syscolc.xml", "<config><SysColC ENV=\"SysColC1\" VALUE=\"S1\"/></config>");
        }

        [Fact]
        public void Load_sets_the_fields_and_fills_in_knx_syscolc_and_the_defaults()
        {
            // The file gives only TEXTHOJD and the two LOG_ settings, so the other values checked
            // below must come from the other sources.
            Properties.Load(Write("settings.xml", "<configuration><TEXTHOJD ENV=\"TEXTHOJD\" VALUE=\"Texthöjd 3,5 mm\"/>"
                + "<LOG_MAX_FILES>4</LOG_MAX_FILES><LOG_NEED_DEBUG>true</LOG_NEED_DEBUG></configuration>"));

            Assert.Equal("TEXTHOJD", Properties.TEXTHOJDENV);
            Assert.Equal("Texthöjd 3,5 mm", Properties.TEXTHOJDVALUE);
            Assert.Equal(4, Properties.LOG_MAX_FILES);
            // GetInt reads the same value by name.
            Assert.Equal(4, Properties.GetInt("LOG_MAX_FILES"));
            Assert.True(Properties.LOG_NEED_DEBUG);
            // LayDetD582 is filled from knx.xml and SysColC1 from syscolc.xml, while vdialogruta
            // and vavstang get "true" and "false" as defaults.
            Assert.Equal("K2", Properties.LayDetD582VALUE);
            Assert.Equal("S1", Properties.SysColC1VALUE);
            Assert.Equal("true", Properties.vdialogrutaVALUE);
            Assert.Equal("false", Properties.vavstangVALUE);
        }

        [Fact]
        public void Values_in_the_file_win_over_knx_syscolc_and_the_defaults()
        {
            Properties.Load(Write("settings.xml", "<configuration><KNX1 ENV=\"LayDetD581\" VALUE=\"F1\"/>"
                + "<SysColC ENV=\"SysColC1\" VALUE=\"F2\"/><vdialogruta ENV=\"vdialogruta\" VALUE=\"false\"/></configuration>"));

            Assert.Equal("F1", Properties.LayDetD581VALUE);
            // Once the file has its own KNX1 entry, LayDetD582, which exists only in knx.xml,
            // stays null, so entries are not merged one by one.
            Assert.Null(Properties.LayDetD582VALUE);
            Assert.Equal("F2", Properties.SysColC1VALUE);
            Assert.Equal("false", Properties.vdialogrutaVALUE);
            // Likewise, a vdialogruta entry in the file leaves vavstang without its default, so it
            // stays null.
            Assert.Null(Properties.vavstangVALUE);
        }

        [Theory]
        [InlineData(null, "HTWPCE002")]
        [InlineData("<configuration><TEXTHOJD>", "HTWPCE003")]
        [InlineData("<configuration><LOG_MAX_FILES>four</LOG_MAX_FILES></configuration>", "HTWPCE001")]
        public void A_missing_broken_or_mistyped_settings_file_is_reported_by_its_code(string text, string code)
        {
            // The null case loads a path that was never written.
            string path = text == null ? System.IO.Path.Combine(Dir, "missing.xml") : Write("settings.xml", text);

            var e = Assert.Throws<SystemException>(() => Properties.Load(path));

            // The message is the bare code: 002 for the missing file, 003 for XML that isn't well
            // formed, and 001 for a LOG_MAX_FILES that isn't a number.
            Assert.Equal(code, e.Message);
        }
    }
}
