namespace VL.Stride.TextureFX
{
    // The library's option enums. Only BlurPasses names members in this library's code; the
    // others get none here.
    public enum BlurPasses { OnePass, TwoPasses, ThreePasses }

    public enum BumpType { }

    public enum ChannelKeyingType { }

    public enum ConvertColorType { }

    public enum CoordinatesType { }

    public enum GlowType { }

    public enum HaloType { }

    public enum LevelsClampType { }

    public enum LomographType { }

    public enum MapColorType { }

    public enum NoiseType { }

    public enum PaletteType { }

    public enum TunnelType { }
}
