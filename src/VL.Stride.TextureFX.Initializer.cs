/*
 * Registers this library with the runtime host: its initializer names four other assembly
 * initializers as dependencies and adds a path for this library, then defers to the base
 * behaviour.
 */
namespace _VL_Stride_TextureFX_
{
    public sealed class HplBRXFgjfJPVyULDjUKiZInitializer : global::VL.Core.CompilerServices.PatchedAssemblyInitializer<HplBRXFgjfJPVyULDjUKiZInitializer>
    {
        public sealed override void CollectDependencies(global::VL.Core.CompilerServices.DependencyCollector collector)
        {
            // Each dependency is added through its initializer's shared Default instance, before
            // this library's own path; the base call runs last.
            collector.AddDependency(global::VL.Core.CompilerServices.AssemblyInitializer<_VL_CoreLib_.LMFQrbYrtQvO4pn4vSywS3Initializer>.Default);
            collector.AddDependency(global::VL.Core.CompilerServices.AssemblyInitializer<_VL_Skia_.M1XXME8bUtmNxzMxVHhNawInitializer>.Default);
            collector.AddDependency(global::VL.Core.CompilerServices.AssemblyInitializer<_VL_Stride_Runtime_.MZmd92n0x8tLLBfKYOnxOxInitializer>.Default);
            collector.AddDependency(global::VL.Core.CompilerServices.AssemblyInitializer<_VL_Stride_.DZTiJFhHydJQMleZQmJvQjInitializer>.Default);
            collector.AddPath("", "VL.Stride.TextureFX");
            base.CollectDependencies(collector);
        }

        public sealed override void Configure(global::VL.Core.AppHost appHost)
        {
            base.Configure(appHost);
        }
    }
}
