/*
 * Checks the library's generated public calls through reflection and direct calls. The enum
 * overloads on the adaptive node lookup class are found once, and each is invoked through a helper
 * that reads back its out result. Other tests call members directly: class and node defaults,
 * adaptive int and float math, and how With and ReadProperty act in mutable and immutable node
 * contexts. The last test loads the library's initializer into a fresh AppHost and checks the
 * order in which initializers are collected.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Stride.Rendering.Images;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Stride.TextureFX;
using _VL_Stride_TextureFX_;
using _VL_Stride_TextureFX_.Stride.Textures.Filter;
using _VL_Stride_TextureFX_.Stride.Textures.Source;
using Xunit;

namespace Tests;

/// <summary>The library's public calls: enum operators and defaults, adaptive math, node state, registration.</summary>
public class LibraryCallTests
{
    /// <summary>
    /// Holds every public static method of the lookup class. The enum tests filter this array by
    /// name instead of binding each overload at compile time.
    /// </summary>
    static readonly MethodInfo[] lookup = typeof(__AdaptiveNodeLookup__HplBRXFgjfJPVyULDjUKiZ).GetMethods(BindingFlags.Public | BindingFlags.Static);

    /// <summary>
    /// Keeps only the overloads whose first parameter is an enum, and pairs each one with that enum
    /// type so the test can build matching argument values.
    /// </summary>
    static IEnumerable<(MethodInfo Method, Type Enum)> Overloads(string name) =>
        lookup.Where(m => m.Name == name && m.GetParameters()[0].ParameterType.IsEnum).Select(m => (m, m.GetParameters()[0].ParameterType));

    static object Call(MethodInfo method, params object[] inputs)
    {
        // Adds a null slot for the trailing out parameter. Invoke writes out values back into the
        // array it was given, so the result is read from the last element.
        var arguments = inputs.Append(null).ToArray();
        method.Invoke(null, arguments);
        return arguments[^1];
    }

    [Fact]
    public void Enum_operators_compare_and_combine_each_enum_by_number()
    {
        // The expected results come from inputs 5 and 5 (Same) and 5 and 3 (Other). For example,
        // 5|3=7, 5&3=1, 5^3=6 and 5^5=0.
        var expected = new Dictionary<string, (object Same, object Other)>
        {
            ["OperatorEquals"] = (true, false),
            ["NE"] = (false, true),
            ["OperatorBitwiseOr"] = (5, 7),
            ["OperatorBitwiseAnd"] = (5, 1),
            ["OperatorBitwiseExclusiveOr"] = (0, 6),
        };
        foreach (var (name, (same, other)) in expected)
        {
            var overloads = Overloads(name).ToList();
            // Every operator must have exactly 13 enum overloads, so adding or removing one enum's
            // operators fails here.
            Assert.Equal(13, overloads.Count);
            foreach (var (method, type) in overloads)
            {
                // Enum.ToObject builds values of the overload's own enum type, even where 5 or 3
                // names no declared member.
                object five = Enum.ToObject(type, 5), three = Enum.ToObject(type, 3);
                // Int expectations are turned into the enum type first, because a boxed int never
                // equals a boxed enum under Assert.Equal. Bool results are compared as they are.
                Assert.Equal(same is int s ? Enum.ToObject(type, s) : same, Call(method, five, five));
                Assert.Equal(other is int o ? Enum.ToObject(type, o) : other, Call(method, five, three));
            }
        }
    }

    [Fact]
    public void A_bitwise_result_may_name_no_member()
    {
        // OR-ing two members yields the number 3, which Enum.IsDefined reports as naming no
        // member, so callers can receive unnamed values.
        __AdaptiveNodeLookup__HplBRXFgjfJPVyULDjUKiZ.OperatorBitwiseOr(BlurPasses.TwoPasses, BlurPasses.ThreePasses, out var combined);

        Assert.Equal(3, (int)combined);
        Assert.False(Enum.IsDefined(combined));
    }

    [Fact]
    public void Enum_defaults_are_the_first_declared_member_or_zero()
    {
        // CreateDefault returns through an out parameter, so its parameter type is by-ref, and
        // GetElementType recovers the enum. BlurPasses is the one enum that is expected to default
        // to OnePass rather than 0.
        foreach (var (method, type) in lookup.Where(m => m.Name == "CreateDefault").Select(m => (m, m.GetParameters()[0].ParameterType.GetElementType())).Where(c => c.Item2.IsEnum))
            Assert.Equal(type == typeof(BlurPasses) ? BlurPasses.OnePass : Enum.ToObject(type, 0), Call(method));
    }

    [Fact]
    public void Class_defaults_are_new_instances_on_the_current_root_without_pass_nodes()
    {
        // Each type is created twice to prove that every call returns a fresh instance and not a
        // shared one.
        __AdaptiveNodeLookup__HplBRXFgjfJPVyULDjUKiZ.CreateDefault(out Blur_C blur);
        __AdaptiveNodeLookup__HplBRXFgjfJPVyULDjUKiZ.CreateDefault(out Blur_C otherBlur);
        __AdaptiveNodeLookup__HplBRXFgjfJPVyULDjUKiZ.CreateDefault(out Electricity_C electricity);
        __AdaptiveNodeLookup__HplBRXFgjfJPVyULDjUKiZ.CreateDefault(out Electricity_C otherElectricity);

        Assert.NotSame(blur, otherBlur);
        Assert.NotSame(electricity, otherElectricity);
        Assert.Equal(NodeContext.CurrentRoot, electricity.__GetContext__());
        Assert.Equal((AppHost.Current, NodeContext.CurrentRoot.Path), (blur.__GetContext__().AppHost, blur.__GetContext__().Path));
        // Reading the field by its name through IVLObject shows that the default leaves it null.
        Assert.Null(((IVLObject)blur).ReadProperty("__p_LyhpggIH6KlMsrQNXxQ7Kk"));
    }

    [Fact]
    public void Node_defaults_hold_no_effect_or_pass_nodes()
    {
        var bloom = Bloom_P.CreateDefault();
        var glow = Glow_P.CreateDefault();

        Assert.NotSame(bloom, Bloom_P.CreateDefault());
        Assert.Null(bloom.Effect);
        // This field is the one shown to be filled on a default, while Effect stays null.
        Assert.NotNull(bloom.__p_NXBSBzgXKYpPypYvCczb7h);
        Assert.Null(GaussianBlur_P.CreateDefault().Effect);
        Assert.Null(BrightFilter_P.CreateDefault().Effect);
        Assert.Null(FXAA_P.CreateDefault().Effect);
        Assert.Null(DirectionalBlur_P.CreateDefault().__p_Glj4lPui8hmPh4keuUClgN);
        Assert.Null(glow.__p_EY9kx6KXSElPMQjJVhcJWi);
        Assert.Equal(NodeContext.CurrentRoot.Path, glow.__GetContext__().Path);
    }

    [Fact]
    public void Adaptive_math_gives_int_and_float_results()
    {
        __AdaptiveImplementations__HplBRXFgjfJPVyULDjUKiZ.Max(3, 7, out var max);
        __AdaptiveImplementations__HplBRXFgjfJPVyULDjUKiZ.Min(3, 7, out var min);
        __AdaptiveImplementations__HplBRXFgjfJPVyULDjUKiZ.OperatorGreater(3, 7, out var greater);
        __AdaptiveImplementations__HplBRXFgjfJPVyULDjUKiZ.OperatorLess(3, 7, out var less);
        __AdaptiveImplementations__HplBRXFgjfJPVyULDjUKiZ.OperatorDivide(3f, 4f, out var quotient);
        // Float division by zero gives positive infinity rather than throwing.
        __AdaptiveImplementations__HplBRXFgjfJPVyULDjUKiZ.OperatorDivide(1f, 0f, out var byZero);
        __AdaptiveImplementations__HplBRXFgjfJPVyULDjUKiZ.One(out var one);
        __AdaptiveImplementations__HplBRXFgjfJPVyULDjUKiZ.OperatorMultiply(3f, 4f, out var product);
        __AdaptiveImplementations__HplBRXFgjfJPVyULDjUKiZ.Half(out var half);
        // 3 scaled by 0.5 gives 1.5.
        __AdaptiveImplementations__HplBRXFgjfJPVyULDjUKiZ.OperatorMultiply_Scale(3f, 0.5f, out var scaled);

        Assert.Equal((7, 3, false, true), (max, min, greater, less));
        Assert.Equal((0.75f, float.PositiveInfinity, 1f, 12f, 0.5f, 1.5f), (quotient, byZero, one, product, half, scaled));
    }

    [Fact]
    public void With_in_a_mutable_context_changes_the_node_itself()
    {
        using var blur = Blur_C.Create(NodeContext.CurrentRoot);
        using var bloom = Bloom_P.Create(NodeContext.CurrentRoot);
        var effect = new Bloom();

        // With a mutable root context, With changes the fields in place and returns the same
        // instance. Fields that are not named in the dictionary keep their values.
        var newBlur = ((IVLObject)blur).With(new Dictionary<string, object> { ["__p_LyhpggIH6KlMsrQNXxQ7Kk"] = null });
        var newBloom = ((IVLObject)bloom).With(new Dictionary<string, object> { ["Effect"] = effect });

        Assert.Same(blur, newBlur);
        Assert.Null(blur.__p_LyhpggIH6KlMsrQNXxQ7Kk);
        Assert.NotNull(blur.__p_RRFlOpVJLFFPEmkHowHgjB);
        Assert.Same(bloom, newBloom);
        Assert.Same(effect, bloom.Effect);
    }

    [Fact]
    public void With_in_an_immutable_context_returns_a_changed_copy_or_the_node_itself()
    {
        // WithIsImmutable(true) makes With return a changed copy and leave the original untouched.
        var context = NodeContext.CurrentRoot.WithIsImmutable(true);
        var brightFilter = BrightFilter_P.Create(context);
        var directionalBlur = DirectionalBlur_P.Create(context);
        var effect = new BrightFilter();
        var pass = directionalBlur.__p_Glj4lPui8hmPh4keuUClgN;

        var newBrightFilter = (BrightFilter_P)((IVLObject)brightFilter).With(new Dictionary<string, object> { ["Effect"] = effect });
        var newDirectionalBlur = (DirectionalBlur_P)((IVLObject)directionalBlur).With(new Dictionary<string, object> { ["__p_Glj4lPui8hmPh4keuUClgN"] = null });

        Assert.NotSame(brightFilter, newBrightFilter);
        Assert.Same(effect, newBrightFilter.Effect);
        Assert.NotSame(effect, brightFilter.Effect);
        Assert.NotSame(directionalBlur, newDirectionalBlur);
        Assert.Null(newDirectionalBlur.__p_Glj4lPui8hmPh4keuUClgN);
        // The original still holds its earlier pass object after the copy set that field to null.
        Assert.Same(pass, directionalBlur.__p_Glj4lPui8hmPh4keuUClgN);
        // An empty change set, or setting a field to the value it already holds, returns the same
        // instance with no copy.
        Assert.Same(brightFilter, ((IVLObject)brightFilter).With(new Dictionary<string, object>()));
        Assert.Same(directionalBlur, ((IVLObject)directionalBlur).With(new Dictionary<string, object> { ["__p_Glj4lPui8hmPh4keuUClgN"] = pass }));
    }

    [Fact]
    public void ReadProperty_gives_a_field_by_name_and_null_for_other_keys()
    {
        using var fxaa = FXAA_P.Create(NodeContext.CurrentRoot);
        using var glow = Glow_P.Create(NodeContext.CurrentRoot);

        Assert.Same(fxaa.Effect, ((IVLObject)fxaa).ReadProperty("Effect"));
        Assert.Same(glow.__p_LfGRHN57azpPNlV6sfz4lH, ((IVLObject)glow).ReadProperty("__p_LfGRHN57azpPNlV6sfz4lH"));
        // Keys that match no field give null rather than throwing. Glow has no field named Effect.
        Assert.Null(((IVLObject)fxaa).ReadProperty("Quality"));
        Assert.Null(((IVLObject)glow).ReadProperty("Effect"));
    }

    [Fact]
    public void The_library_loads_after_its_four_dependencies_and_adds_its_folder()
    {
        // Loading the library's default initializer also gathers the initializers it depends on.
        var collector = new AppHost().Load(AssemblyInitializer<HplBRXFgjfJPVyULDjUKiZInitializer>.Default);

        // The four dependencies must come before the library's own initializer, which comes last.
        Assert.Equal(
            new[] { typeof(_VL_CoreLib_.LMFQrbYrtQvO4pn4vSywS3Initializer), typeof(_VL_Skia_.M1XXME8bUtmNxzMxVHhNawInitializer), typeof(_VL_Stride_Runtime_.MZmd92n0x8tLLBfKYOnxOxInitializer), typeof(_VL_Stride_.DZTiJFhHydJQMleZQmJvQjInitializer), typeof(HplBRXFgjfJPVyULDjUKiZInitializer) },
            collector.Initializers.Select(i => i.GetType()));
        // Loading adds exactly one path, the library's folder name.
        Assert.Equal(new[] { "VL.Stride.TextureFX" }, collector.Paths);
    }
}
