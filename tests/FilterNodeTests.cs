/*
 * These tests run the filter nodes against the stub host and renderer. There, a draw renders
 * nothing but sets the target's DrawnFrom to its source. Each test therefore follows those links
 * from an output back to the shared 640x360 input to count draws and check each stage's size and
 * format. Helpers build Blur through its setters and fill the long Update signatures of
 * DirectionalBlur and Glow with fixed pins. Other tests read the effect a node holds to check the
 * values it forwarded, including the radius and FXAA quality rules, null input, drawing through
 * the renderer and disposal.
 */
using System.Collections.Generic;
using Stride.Core.Mathematics;
using Stride.Graphics;
using Stride.Rendering.Images;
using VL.Core;
using VL.Stride.Shaders.ShaderFX;
using VL.Stride.TextureFX;
using _VL_Stride_TextureFX_.Stride.Textures.Filter;
using Xunit;

namespace Tests;

/// <summary>The filter nodes created and updated as the host does, through the stand-in host.</summary>
public class FilterNodeTests
{
    /// <summary>
    /// xUnit builds a new class instance for each test, so every test gets its own undrawn input.
    /// </summary>
    readonly Texture input = new(640, 360, PixelFormat.R8G8B8A8_UNorm_SRgb);

    /// <summary>The output, then each texture it was drawn from, back to the first one drawn from none.</summary>
    static List<Texture> Chain(Texture output)
    {
        // The output itself comes first, so n draws from an undrawn input give n + 1 entries; for
        // example, three passes give 4.
        var chain = new List<Texture>();
        for (var texture = output; texture != null; texture = texture.DrawnFrom)
            chain.Add(texture);
        return chain;
    }

    /// <summary>
    /// The default size and PixelFormat.None make every pass keep the input's 640x360 size and its
    /// format. A null output texture lets the node make its own.
    /// </summary>
    static Blur_C CreateBlur(Texture input, Int2 size = default, PixelFormat format = PixelFormat.None, Texture outputTexture = null) =>
        Blur_C.Create(NodeContext.CurrentRoot).SetInput(input, true).SetStrength(new SetVar<float>(0.25f)).SetControl(new SetVar<Vector4>(Vector4.One))
            .SetOutputSize(size).SetOutputFormat(format).SetRenderFormat(PixelFormat.None).SetOutputTexture(outputTexture);

    /// <summary>
    /// The apply argument sits just before the output; false makes the node hand back its input.
    /// </summary>
    static Texture UpdateDirectionalBlur(DirectionalBlur_P node, Texture input, bool apply)
    {
        node.Update(input, new SetVar<float>(0.5f), new Vector2(0.25f, 0), new Vector2(0.5f, 0.5f), true, new SetVar<Vector4>(Vector4.One), null, Int2.Zero, PixelFormat.None, apply, out var output);
        return output;
    }

    static Texture UpdateGlow(Glow_P node, Texture input)
    {
        var one = new SetVar<float>(1);
        var zero = new SetVar<float>(0);
        // The R8G8B8A8 format is the one that reaches chain[0], the mixed output.
        node.Update(input, true, one, zero, zero, one, one, zero, one, new SetVar<float>(8), new SetVar<Vector4>(Vector4.One), null, Int2.Zero, PixelFormat.None, PixelFormat.R8G8B8A8_UNorm_SRgb, null, true, out var output);
        return output;
    }

    [Fact]
    public void Blur_draws_its_output_through_three_chained_passes()
    {
        using var node = CreateBlur(input);

        node.Update(BlurPasses.ThreePasses, true, out var output);

        var chain = Chain(output);
        // 4 entries: the output, two intermediate passes and the input at index 3.
        Assert.Equal(4, chain.Count);
        Assert.Same(input, chain[3]);
        Assert.All(chain, texture => Assert.Equal((640, 360, PixelFormat.R8G8B8A8_UNorm_SRgb), (texture.Width, texture.Height, texture.Format)));
    }

    [Theory]
    [InlineData(BlurPasses.OnePass, 1)]
    [InlineData(BlurPasses.TwoPasses, 2)]
    [InlineData(BlurPasses.ThreePasses, 3)]
    public void Blur_runs_pass_one_for_two_or_three_passes_and_pass_three_for_three_only(BlurPasses passes, int draws)
    {
        using var node = CreateBlur(input);

        node.Update(passes, true, out var output);

        // OnePass gives 2 entries, because the output is drawn straight from the input.
        Assert.Equal(draws + 1, Chain(output).Count);
    }

    [Fact]
    public void Blur_without_apply_outputs_its_input()
    {
        using var node = CreateBlur(input);

        node.Update(BlurPasses.ThreePasses, false, out var output);

        // Without apply, no pass runs and the very same input object comes back.
        Assert.Same(input, output);
    }

    [Fact]
    public void Blur_gives_the_output_texture_to_pass_three_only_and_size_and_format_to_all()
    {
        var outputTexture = new Texture(100, 100, PixelFormat.R16G16B16A16_Float);
        using var node = CreateBlur(input, new Int2(320, 180), PixelFormat.R16G16B16A16_Float, outputTexture);

        node.Update(BlurPasses.ThreePasses, true, out var three);
        // The chain is captured before the two-pass update, which draws into the same pass
        // textures again and rewrites their DrawnFrom links.
        var chain = Chain(three);
        node.Update(BlurPasses.TwoPasses, true, out var two);

        Assert.Same(outputTexture, three);
        // Indices 1 and 2 are passes one and two; they take the 320x180 float size and format,
        // while index 0 is the given 100x100 texture.
        Assert.All(chain.GetRange(1, 2), texture => Assert.Equal((320, 180, PixelFormat.R16G16B16A16_Float), (texture.Width, texture.Height, texture.Format)));
        // With two passes the given texture is left out, and the last pass's own 320x180 texture
        // is returned.
        Assert.NotSame(outputTexture, two);
        Assert.Equal((320, 180), (two.Width, two.Height));
    }

    [Fact]
    public void DirectionalBlur_feeds_its_first_pass_to_its_second()
    {
        using var node = DirectionalBlur_P.Create(NodeContext.CurrentRoot);

        var chain = Chain(UpdateDirectionalBlur(node, input, true));

        // 3 entries: the second pass, the first pass and the input.
        Assert.Equal(3, chain.Count);
        Assert.Same(input, chain[2]);
        Assert.Same(input, UpdateDirectionalBlur(node, input, false));

        // The next frame's input reaches both passes: neither pass hands on last frame's texture.
        var next = new Texture(320, 180, PixelFormat.R8G8B8A8_UNorm_SRgb);
        // A 320x180 input in the next frame must resize both passes, which the width check on
        // every entry confirms.
        chain = Chain(UpdateDirectionalBlur(node, next, true));
        Assert.Same(next, chain[2]);
        Assert.All(chain, texture => Assert.Equal(320, texture.Width));
    }

    [Fact]
    public void Glow_mixes_its_main_stage_drawn_from_its_pre_stage_in_the_output_format()
    {
        using var node = Glow_P.Create(NodeContext.CurrentRoot);

        var chain = Chain(UpdateGlow(node, input));

        Assert.Equal(4, chain.Count);
        Assert.Same(input, chain[3]);
        Assert.Equal(PixelFormat.R8G8B8A8_UNorm_SRgb, chain[0].Format);
        // The main stage and the pre-stage at indices 1 and 2 use the float format, unlike the
        // mixed output.
        Assert.Equal(PixelFormat.R16G16B16A16_Float, chain[1].Format);
        Assert.Equal(PixelFormat.R16G16B16A16_Float, chain[2].Format);
    }

    [Fact]
    public void Bloom_sets_each_pin_on_its_effect_and_draws_it()
    {
        using var node = Bloom_P.Create(NodeContext.CurrentRoot);

        // A size of (-2, -4) divides the input's size, so 640/2 = 320 and 360/4 = 90.
        node.Update(true, input, new Int2(-2, -4), PixelFormat.R16G16B16A16_Float, 0.25f, 3, new Vector2(1, 2), 2.5f, true, true, 3f, true, out var output, out var renderer);

        var effect = node.Effect;
        // Each pin value reaches the matching effect property unchanged.
        Assert.Equal((0.25f, new Vector2(1, 2), 3, 2.5f, true, true, 3f, true), (effect.Amount, effect.Distortion, effect.MipIndex, effect.Radius, effect.ShowOnlyBloom, effect.ShowOnlyMip, effect.SigmaRatio, effect.StableConvolution));
        Assert.Equal((320, 90, PixelFormat.R16G16B16A16_Float), (output.Width, output.Height, output.Format));
        Assert.Same(input, output.DrawnFrom);
        Assert.NotNull(renderer);
    }

    [Theory]
    [InlineData(10, 10)]
    [InlineData(0, 1)]
    [InlineData(-5, 1)]
    public void GaussianBlur_raises_a_radius_below_one_to_one(int radius, int expected)
    {
        using var node = GaussianBlur_P.Create(NodeContext.CurrentRoot);

        node.Update(input, Int2.Zero, radius, 3, PixelFormat.None, true, out var output, out _);

        // Radius 10 is kept, while 0 and -5 both become 1; sigma ratio 3 passes through.
        Assert.Equal((expected, 3f), (node.Effect.Radius, node.Effect.SigmaRatio));
        Assert.Equal((640, 360, PixelFormat.R8G8B8A8_UNorm_SRgb), (output.Width, output.Height, output.Format));
        Assert.Same(input, output.DrawnFrom);
    }

    [Fact]
    public void BrightFilter_gives_its_effect_the_color_without_alpha()
    {
        using var node = BrightFilter_P.Create(NodeContext.CurrentRoot);

        node.Update(true, input, Int2.Zero, PixelFormat.None, new Color4(0.1f, 0.2f, 0.3f, 0.4f), 0.2f, 1, out var output, out var renderer);

        // The alpha of 0.4 is dropped, and only the red, green and blue channels reach the effect.
        Assert.Equal((new Color3(0.1f, 0.2f, 0.3f), 0.2f, 1f), (node.Effect.Color, node.Effect.Threshold, node.Effect.Steepness));
        Assert.Same(input, output.DrawnFrom);
        Assert.NotNull(renderer);
    }

    /// <summary>
    /// Expected quality per case: None gives 9 even for 3, Medium keeps 3 but gives 5 for 7 and 0
    /// for -1, and Low gives 9 for 12 and 0 for -1.
    /// </summary>
    [Theory]
    [InlineData(FXAAEffect.DitherType.None, 3, 9)]
    [InlineData(FXAAEffect.DitherType.Medium, 3, 3)]
    [InlineData(FXAAEffect.DitherType.Medium, 7, 5)]
    [InlineData(FXAAEffect.DitherType.Medium, -1, 0)]
    [InlineData(FXAAEffect.DitherType.Low, 12, 9)]
    [InlineData(FXAAEffect.DitherType.Low, -1, 0)]
    public void FXAA_sets_quality_by_its_dither_rules(FXAAEffect.DitherType dither, int quality, int expected)
    {
        using var node = FXAA_P.Create(NodeContext.CurrentRoot);

        node.Update(true, input, Int2.Zero, PixelFormat.None, dither, true, quality, out var output, out _);

        Assert.Equal((dither, true, expected), (node.Effect.Dither, node.Effect.InputLuminanceInAlpha, node.Effect.Quality));
        Assert.Same(input, output.DrawnFrom);
    }

    [Fact]
    public void Without_auto_draw_the_output_is_drawn_only_by_the_renderer()
    {
        using var node = GaussianBlur_P.Create(NodeContext.CurrentRoot);

        // With autoDraw false, the output is made but not drawn until renderer.Draw runs.
        node.Update(input, Int2.Zero, 10, 3, PixelFormat.None, false, out var output, out var renderer);
        var before = output.DrawnFrom;
        renderer.Draw();

        Assert.Null(before);
        Assert.Same(input, output.DrawnFrom);
    }

    [Fact]
    public void Without_input_the_effect_nodes_output_nothing()
    {
        using var node = Bloom_P.Create(NodeContext.CurrentRoot);

        node.Update(true, null, Int2.Zero, PixelFormat.None, 0.25f, 0, Vector2.Zero, 0, false, false, 0, false, out var output, out _);

        // A null input yields a null output.
        Assert.Null(output);
    }

    [Fact]
    public void Dispose_releases_the_textures_each_node_made()
    {
        // The nodes are not wrapped in using, so that disposal happens in the loop before the
        // asserts.
        var blur = CreateBlur(input);
        blur.Update(BlurPasses.ThreePasses, true, out var blurOutput);
        var directionalBlur = DirectionalBlur_P.Create(NodeContext.CurrentRoot);
        var directionalBlurOutput = UpdateDirectionalBlur(directionalBlur, input, true);
        var glow = Glow_P.Create(NodeContext.CurrentRoot);
        var glowOutput = UpdateGlow(glow, input);
        var fxaa = FXAA_P.Create(NodeContext.CurrentRoot);
        fxaa.Update(true, input, Int2.Zero, PixelFormat.None, FXAAEffect.DitherType.Medium, false, 3, out var fxaaOutput, out _);

        foreach (System.IDisposable node in new System.IDisposable[] { blur, directionalBlur, glow, fxaa })
            node.Dispose();

        Assert.All(new[] { blurOutput, directionalBlurOutput, glowOutput, fxaaOutput }, texture => Assert.True(texture.IsDisposed));
        // Blur's two intermediate pass textures are released along with its output.
        Assert.All(Chain(blurOutput).GetRange(1, 2), texture => Assert.True(texture.IsDisposed));
        // The input belongs to the test, and no node disposes it.
        Assert.False(input.IsDisposed);
    }
}
