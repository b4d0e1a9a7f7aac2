// Stand-in for the patching host's app services (VL.AppServices): the helpers that generated
// code calls, its attributes, and the node factory. The host builds the internal texture passes
// from shaders that the GPU runs; here a pass only records what it drew from (see TexturePassNode).
using System;
using System.Collections.Generic;
using Stride.Core.Mathematics;
using Stride.Graphics;
using VL.Core;
using VL.Core.Diagnostics;

namespace VL.AppServices
{
    public static class CompilationHelper
    {
        public static T ReportRecursive<T>(T instance)
        {
            Report.Error($"Recursion while creating the default of {typeof(T).Name}");
            return instance;
        }

        public static void WritePin<T>(IVLPin pin, ref T value) => pin.Value = value;

        public static void ReadPin<T>(IVLPin pin, out T value) => value = pin.Value is T t ? t : default;

        public static IVLNode CreateNodeById(NodeContext context, string name, string category) => new TexturePassNode(name, category);

        /// <summary>Disposes a field that is disposable; a failure is reported, not thrown.</summary>
        public static void ShieldedDisposeForManagedFields(object field)
        {
            try
            {
                (field as IDisposable)?.Dispose();
            }
            catch (Exception e)
            {
                Report.Error($"Disposing {field} failed: {e}");
            }
        }

        public static T Deserialize<T>(string value, bool isDefault, string documentId, string persistentId) => (T)Enum.Parse(typeof(T), value);

        public static T GetValueOrExisting<T>(this IReadOnlyDictionary<string, object> values, string key, ref T existing) => values.TryGetValue(key, out var value) ? (T)value : existing;

        public static T GetValueOrExisting<T>(this IReadOnlyDictionary<string, object> values, string key, T existing) => GetValueOrExisting(values, key, ref existing);
    }

    /// <summary>
    /// An internal texture pass. Input 0 is its source; its last five inputs are Output Texture,
    /// Output Size, Output Format, Render Format (unused here) and Apply. Reading its output runs it.
    /// </summary>
    sealed class TexturePassNode : IVLNode, IDisposable
    {
        static readonly Dictionary<string, int> inputCounts = new()
        {
            ["BlurPass1 (Internal)"] = 10,
            ["BlurPass2 (Internal)"] = 10,
            ["BlurPass3 (Internal)"] = 10,
            ["DirectionalBlur (Pass0 Internal)"] = 12,
            ["DirectionalBlur (Pass1 Internal)"] = 12,
            ["GlowPre (Internal)"] = 17,
            ["GlowMain (Internal)"] = 20,
            ["GlowMix (Internal)"] = 19,
        };

        readonly Pin[] inputs;
        Texture owned;

        public TexturePassNode(string name, string category)
        {
            if (category != "Stride.Textures.Filter" || !inputCounts.TryGetValue(name, out var count))
                throw new ArgumentException($"No node {name} in {category}");
            inputs = new Pin[count];
            for (int i = 0; i < count; i++)
                inputs[i] = new Pin();
            Outputs = new[] { new OutputPin(this) };
        }

        public IReadOnlyList<IVLPin> Inputs => inputs;

        public IReadOnlyList<IVLPin> Outputs { get; }

        T Input<T>(int fromEnd) => inputs[inputs.Length - fromEnd].Value is T t ? t : default;

        Texture Run()
        {
            var source = inputs[0].Value as Texture;
            if (source == null || !Input<bool>(1))
                return source;
            var target = Input<Texture>(5);
            if (target == null)
            {
                var size = Input<Int2>(4);
                var format = Input<PixelFormat>(3);
                if (size == Int2.Zero)
                    size = new Int2(source.Width, source.Height);
                if (format == PixelFormat.None)
                    format = source.Format;
                if (owned == null || owned.Width != size.X || owned.Height != size.Y || owned.Format != format)
                {
                    owned?.Dispose();
                    owned = new Texture(size.X, size.Y, format);
                }
                target = owned;
            }
            target.DrawnFrom = source;
            return target;
        }

        public void Dispose() => owned?.Dispose();

        class Pin : IVLPin
        {
            public virtual object Value { get; set; }
        }

        sealed class OutputPin(TexturePassNode node) : Pin
        {
            public override object Value { get => node.Run(); set => throw new InvalidOperationException("An output pin is read only"); }
        }
    }
}

namespace VL.AppServices.CompilerServices
{
    [AttributeUsage(AttributeTargets.All)]
    public sealed class ElementAttribute : Attribute
    {
        public string DocumentId { get; set; }
        public string PersistentId { get; set; }
        public string Name { get; set; }
        public bool IsManaged { get; set; }
        public bool IsAutoGenerated { get; set; }
        public string NodeName { get; set; }
        public string NodeCategory { get; set; }
    }

    [AttributeUsage(AttributeTargets.Parameter)]
    public sealed class SerializedDefaultValueAttribute(string value, bool isDefault = false) : Attribute
    {
    }
}
