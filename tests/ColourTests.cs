/*
 * Checks PluginModule's brightness reading and both adjustment modes, RGB and HLS, on black, white
 * and plain colours, comparing the resulting COLORREFs (0x00BBGGRR) exactly.
 */
using Xunit;

public class ColourTests {
    [Fact]
    public void BrightnessIsReadAndAdjustedByBothMethods() {
        Assert.Equal(1.0F, PluginModule.GetBrightness(0xFFFFFFu));
        Assert.Equal(0.0F, PluginModule.GetBrightness(0x000000u));

        // Half of 255 is 127.5 and the expected 0x7F shows the RGB mode rounds channels down.
        Assert.Equal(0x7F7F7Fu, PluginModule.AdjustBrightness(0x000000u, 0.5F, true));
        Assert.Equal(0x7F7F7Fu, PluginModule.AdjustBrightness(0xFFFFFFu, -0.5F, true));
        Assert.Equal(0xFFFFFFu, PluginModule.AdjustBrightness(0xFFFFFFu, 0.5F, true));

        Assert.Equal(0x333333u, PluginModule.AdjustBrightness(0x000000u, 0.2F, false));
        Assert.Equal(0xCCCCCCu, PluginModule.AdjustBrightness(0xFFFFFFu, -0.2F, false));
        Assert.Equal(0x0000FFu, PluginModule.AdjustBrightness(0x0000FFu, 0.2F, false)); // pure red keeps its hue and saturation
        // Adding 1.0 pushes luminance past the top, which SetBrightness clamps at 240, giving
        // white.
        Assert.Equal(0xFFFFFFu, PluginModule.AdjustBrightness(0x996633u, 1.0F, false));
    }
}
