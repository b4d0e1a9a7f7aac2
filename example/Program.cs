// Does the host's part for the library: loads it through its initializer, creates the
// application and each filter node on an input texture, updates them once with the pin values
// of a node just placed in a patch (the SerializedDefaultValue attributes, else the type's
// default), prints what each gives and disposes them.
using System;
using System.Collections.Generic;
using System.Linq;
using Stride.Core.Mathematics;
using Stride.Graphics;
using Stride.Rendering.Images;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Stride.Shaders.ShaderFX;
using VL.Stride.TextureFX;
using _VL_Stride_TextureFX_;
using _VL_Stride_TextureFX_.Stride.Textures;
using _VL_Stride_TextureFX_.Stride.Textures.Filter;

// Exactly two arguments are required, and both must parse as whole numbers above zero. For
// example, "640 360" passes, while "640 0" or a single argument prints the usage and exits with
// code 2.
if (args.Length != 2 || !int.TryParse(args[0], out var width) || !int.TryParse(args[1], out var height) || width <= 0 || height <= 0)
{
    Console.Error.WriteLine("usage: dotnet run --project example -- WIDTH HEIGHT (two positive whole numbers)");
    return 2;
}

// Load gathers each initializer once, with dependencies ahead of their dependents, and configures
// them in that order. The printed lists show that order and the collected paths.
var library = AppHost.Current.Load(AssemblyInitializer<HplBRXFgjfJPVyULDjUKiZInitializer>.Default);
Console.WriteLine("Load order: " + string.Join(", ", library.Initializers.Select(initializer => initializer.GetType().FullName)));
Console.WriteLine("Paths: " + string.Join(", ", library.Paths));

// Update's result is what is kept and disposed at the end, not the object Create returned.
var application = VL_Stride_TextureFXApplication_P.Create(NodeContext.CurrentRoot).Update();
Console.WriteLine("Application: created and updated");

var input = new Texture(width, height, PixelFormat.R8G8B8A8_UNorm_SRgb);
var context = NodeContext.CurrentRoot;
var nodes = new List<IDisposable>();
// Records each node in placement order for the disposal loop, and returns it so that setter and
// Update calls can chain on it.
T Place<T>(T node) where T : IDisposable
{
    nodes.Add(node);
    return node;
}
// Walks DrawnFrom back from the output itself, so a two-pass result prints as "WxH format <-
// Input".
void Print(string name, Texture output)
{
    var drawnFrom = new List<string>();
    for (var texture = output.DrawnFrom; texture != null; texture = texture.DrawnFrom)
        drawnFrom.Add(texture == input ? "Input" : texture.ToString());
    Console.WriteLine($"{name}: Output {output}, drawn from {string.Join(" <- ", drawnFrom)}");
}

var one = new SetVar<float>(1);
var zero = new SetVar<float>(0);
var control = new SetVar<Vector4>(Vector4.One);
// One variable receives each node's output in turn; each result is printed before the next node
// overwrites it.
Texture output;

// Int2.Zero and PixelFormat.None keep the input's size and format, as the tests check for Blur.
// TwoPasses draws twice, and true applies the effect rather than passing the input through.
Place(Blur_C.Create(context)).SetInput(input, true).SetStrength(new SetVar<float>(0.25f)).SetControl(control).SetOutputSize(Int2.Zero)
    .SetOutputFormat(PixelFormat.None).SetRenderFormat(PixelFormat.None).SetOutputTexture(null).Update(BlurPasses.TwoPasses, true, out output);
Print("Blur", output);
Place(DirectionalBlur_P.Create(context)).Update(input, new SetVar<float>(0.5f), new Vector2(0.25f, 0), new Vector2(0.5f, 0.5f), true, control, null, Int2.Zero, PixelFormat.None, true, out output);
Print("DirectionalBlur", output);
// The R8G8B8A8 format lands on the mixed output, while the tests show that its inner stages use
// the float format.
Place(Glow_P.Create(context)).Update(input, true, one, zero, zero, one, one, zero, one, new SetVar<float>(8), control, null, Int2.Zero, PixelFormat.None, PixelFormat.R8G8B8A8_UNorm_SRgb, null, true, out output);
Print("Glow", output);
Place(Bloom_P.Create(context)).Update(true, input, Int2.Zero, PixelFormat.None, 0.25f, 0, Vector2.Zero, 0, false, false, 0, false, out output, out _);
Print("Bloom", output);
// Radius 10 and sigma ratio 3 go to the effect as given. The true after the format draws at once
// instead of waiting for the renderer.
Place(GaussianBlur_P.Create(context)).Update(input, Int2.Zero, 10, 3, PixelFormat.None, true, out output, out _);
Print("GaussianBlur", output);
Place(BrightFilter_P.Create(context)).Update(true, input, Int2.Zero, PixelFormat.None, default, 0.2f, 1, out output, out _);
Print("BrightFilter", output);
Place(FXAA_P.Create(context)).Update(true, input, Int2.Zero, PixelFormat.None, FXAAEffect.DitherType.Medium, false, 3, out output, out _);
Print("FXAA", output);

// Disposal follows placement order and releases the textures each node made; the input is left
// alone.
foreach (var node in nodes)
    node.Dispose();
((IDisposable)application).Dispose();
// Seven nodes are placed above, so the count is 7.
Console.WriteLine($"Disposed {nodes.Count} nodes and the application");
return 0;
