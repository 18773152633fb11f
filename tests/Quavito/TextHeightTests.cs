/*
 * Tests DLLWraper's text-height list. GetTexHeightList rebuilds it into
 * DLLWraper.currentHeightList and returns a DataMap from display text to value. Add, update and
 * remove edit IxdeRoVVSLine.config in the fixture folder, so the list is reloaded after each
 * change before it is checked.
 */
using System.Linq;
using quavito;
using Xunit;

namespace Tests.Quavito
{
    public class TextHeightTests : QuavitoFixture
    {
        [Fact]
        public void Without_the_config_file_the_list_holds_the_default_heights()
        {
            DataMap heights = DLLWraper.GetTexHeightList();

            // Without a config file, the seven built-in heights come back and none of them is
            // custom.
            Assert.Equal(new[] { "1.8", "2.5", "3", "3.5", "5", "7", "10" }, DLLWraper.currentHeightList.Select(h => h.ValueMember));
            Assert.Equal("Texthöjd 2,5 mm", DLLWraper.currentHeightList[1].DisplayMember);
            Assert.DoesNotContain(DLLWraper.currentHeightList, h => h.IsCustom);
            // The returned map is keyed by display text, so Texthöjd 10,0 mm maps to "10".
            Assert.Equal("10", heights.GetStrParam("Texthöjd 10,0 mm"));
            // Built-in heights can't be updated or removed; both calls return false.
            Assert.False(DLLWraper.UpdateTextHeight("Texthöjd 2,5 mm", "2.6"));
            Assert.False(DLLWraper.RemoveTextHeight("Texthöjd 2,5 mm"));
        }

        [Fact]
        public void Custom_heights_are_added_updated_and_removed_in_the_config_file()
        {
            Write("IxdeRoVVSLine.config", "<configuration><TextHeights><TextHeight DisplayText=\"Texthöjd 2,5 mm\">2.5</TextHeight></TextHeights></configuration>");

            // Adding the height already in the file, even when written with a comma, does not
            // create a second entry.
            DLLWraper.AddTextHeight("Texthöjd 2,5 mm", "2,5");
            DLLWraper.AddTextHeight("Texthöjd 4,0 mm", "4.0");
            DLLWraper.GetTexHeightList();
            Assert.Equal(new[] { "Texthöjd 2,5 mm", "Texthöjd 4,0 mm" }, DLLWraper.currentHeightList.Select(h => h.DisplayMember));
            // Only the height added here is flagged custom.
            Assert.Equal(new[] { false, true }, DLLWraper.currentHeightList.Select(h => h.IsCustom));

            Assert.True(DLLWraper.UpdateTextHeight("Texthöjd 4,0 mm", "4.5"));
            DLLWraper.GetTexHeightList();
            // Updating the value also rewrites the display text, so 4.5 gives Texthöjd 4,5 mm.
            Assert.Equal("Texthöjd 4,5 mm", DLLWraper.currentHeightList[1].DisplayMember);
            Assert.Equal("4.5", DLLWraper.currentHeightList[1].ValueMember);

            // The entry is removed under its new display text.
            Assert.True(DLLWraper.RemoveTextHeight("Texthöjd 4,5 mm"));
            DLLWraper.GetTexHeightList();
            Assert.Equal(new[] { "Texthöjd 2,5 mm" }, DLLWraper.currentHeightList.Select(h => h.DisplayMember));
        }
    }
}
