// Plays the host's part: uses PluginModule (which starts the module) on the COLORREFs (0x00BBGGRR, in hex) given on the command line.
internal static class Program {
    private static void Main(string[] args) {
        foreach (string arg in args) {
            uint rgbColor = uint.Parse(arg, global::System.Globalization.NumberStyles.HexNumber);
            global::System.Console.WriteLine("{0:X6}: brightness {1:0.000}, lighter {2:X6}, darker {3:X6} (RGB), brighter {4:X6} (HLS)",
                rgbColor,
                PluginModule.GetBrightness(rgbColor),
                PluginModule.AdjustBrightness(rgbColor, 0.25F, true),
                PluginModule.AdjustBrightness(rgbColor, -0.25F, true),
                PluginModule.AdjustBrightness(rgbColor, 0.25F, false));
        }
    }
}
