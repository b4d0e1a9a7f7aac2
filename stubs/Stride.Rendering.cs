// Stand-in for the GPU rendering layer (Stride.Graphics, Stride.Rendering.Images, the host's
// ShaderFX and TextureFX utilities). The renderer is not rebuilt: a draw renders no pixels, but
// the target texture records the texture last drawn into it.
using System;
using Stride.Core.Mathematics;
using Stride.Graphics;
using Stride.Rendering.Images;
using VL.Core;

namespace Stride.Graphics
{
    public enum PixelFormat { None, R8G8B8A8_UNorm_SRgb, R16G16B16A16_Float }

    public sealed class Texture(int width, int height, PixelFormat format) : IDisposable
    {
        public int Width { get; } = width;
        public int Height { get; } = height;
        public PixelFormat Format { get; } = format;

        /// <summary>The texture last drawn into this one.</summary>
        public Texture DrawnFrom { get; internal set; }

        public bool IsDisposed { get; private set; }

        public void Dispose() => IsDisposed = true;

        /// <summary>The kept texture while its size and format stay the same, else a new one in its place.</summary>
        internal static Texture Keep(Texture kept, int width, int height, PixelFormat format)
        {
            if (kept != null && kept.Width == width && kept.Height == height && kept.Format == format)
                return kept;
            kept?.Dispose();
            return new Texture(width, height, format);
        }

        public override string ToString() => $"{Width}x{Height} {Format}";
    }

    public sealed class SamplerState
    {
    }
}

namespace Stride.Rendering.Images
{
    public interface IImageEffect
    {
        void SetInput(Texture input);
        void SetOutput(Texture output);
        void Draw();
    }

    public abstract class ImageEffect : IImageEffect
    {
        Texture input, output;

        public void SetInput(Texture input) => this.input = input;

        public void SetOutput(Texture output) => this.output = output;

        public void Draw() => output.DrawnFrom = input;
    }

    public sealed class Bloom : ImageEffect
    {
        public float Amount { get; set; }
        public Vector2 Distortion { get; set; }
        public int MipIndex { get; set; }
        public float Radius { get; set; }
        public bool ShowOnlyBloom { get; set; }
        public bool ShowOnlyMip { get; set; }
        public float SigmaRatio { get; set; }
        public bool StableConvolution { get; set; }
    }

    public sealed class GaussianBlur : ImageEffect
    {
        public int Radius { get; set; }
        public float SigmaRatio { get; set; }
    }

    public sealed class BrightFilter : ImageEffect
    {
        public Color3 Color { get; set; }
        public float Threshold { get; set; }
        public float Steepness { get; set; }
    }

    public sealed class FXAAEffect : ImageEffect
    {
        public enum DitherType { None, Low, Medium }

        public DitherType Dither { get; set; }
        public bool InputLuminanceInAlpha { get; set; }
        public int Quality { get; set; }
    }
}

namespace VL.Stride.Shaders.ShaderFX
{
    /// <summary>A shader variable: here it only holds its value.</summary>
    public sealed class SetVar<T>(T value)
    {
        public T Value { get; } = value;
    }
}

namespace _VL_Stride_Rendering_TextureFX_.Stride.Textures.Utils
{
    /// <summary>Draws an image effect from an input texture into an output texture that it keeps.</summary>
    public sealed class TextureFXBase_P : IDisposable
    {
        Texture output;

        public static TextureFXBase_P Create(NodeContext context) => new TextureFXBase_P();

        public static TextureFXBase_P CreateDefault() => new TextureFXBase_P();

        /// <summary>A size of 0 takes the input's; a component of -n takes the input's divided by n.</summary>
        public TextureFXBase_P Update(IImageEffect effect, bool autoDraw, Texture input, Int2 size, PixelFormat newFormat, out Texture output, out TextureFXDrawer_C renderer)
        {
            if (input == null)
            {
                output = null;
                renderer = null;
                return this;
            }
            int width = size.X > 0 ? size.X : size.X == 0 ? input.Width : input.Width / -size.X;
            int height = size.Y > 0 ? size.Y : size.Y == 0 ? input.Height : input.Height / -size.Y;
            var format = newFormat == PixelFormat.None ? input.Format : newFormat;
            output = this.output = Texture.Keep(this.output, width, height, format);
            effect.SetInput(input);
            effect.SetOutput(output);
            renderer = new TextureFXDrawer_C(effect);
            if (autoDraw)
                renderer.Draw();
            return this;
        }

        public void Dispose() => output?.Dispose();
    }

    public sealed class TextureFXDrawer_C(IImageEffect effect)
    {
        public void Draw() => effect.Draw();
    }
}
