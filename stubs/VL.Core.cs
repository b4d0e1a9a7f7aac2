// Stand-in for the patching host's runtime (VL.Core, VL.Model): patched objects, node contexts,
// the app host, the attributes the generated code carries and the library initializers.
// Plain replacements that let the library run without its host; no part of the real host.
using System;
using System.Collections.Generic;
using System.Threading;

namespace VL.Core
{
    public enum SymbolSmell { Node, Hidden, Internal, CallbackOp, Constructor }

    /// <summary>What the host reads and replaces on a node's state.</summary>
    public interface IVLObject
    {
        IVLObject With(IReadOnlyDictionary<string, object> values);
        object ReadProperty(string key);
    }

    /// <summary>A pin of a node: writing sets its value, reading an output pin runs the node.</summary>
    public interface IVLPin
    {
        object Value { get; set; }
    }

    public interface IVLNode
    {
        IReadOnlyList<IVLPin> Inputs { get; }
        IReadOnlyList<IVLPin> Outputs { get; }
    }

    public sealed record NodeContext(AppHost AppHost, string Path, string DefinitionId, bool IsImmutable)
    {
        public static NodeContext CurrentRoot => AppHost.Current.RootContext;

        public NodeContext WithDefinitionId(string documentId, string persistentId) => this with { DefinitionId = documentId + "/" + persistentId };

        public NodeContext WithIsImmutable(bool isImmutable) => this with { IsImmutable = isImmutable };

        public NodeContext CreateSubContext(string documentId, string persistentId) => this with { Path = Path + "/" + documentId + "/" + persistentId };
    }

    public sealed class AppHost
    {
        public static AppHost Current { get; private set; } = new AppHost();

        public NodeContext RootContext { get; }

        public AppHost() => RootContext = new NodeContext(this, "", null, false);

        /// <summary>Makes this host current while none is, until the result is disposed.</summary>
        public IDisposable MakeCurrentIfNone()
        {
            if (Current != null)
                return new Frame(null);
            Current = this;
            return new Frame(this);
        }

        /// <summary>Loads a library as the host does: gathers its initializers and paths, then configures each in load order.</summary>
        public CompilerServices.DependencyCollector Load(CompilerServices.AssemblyInitializer library)
        {
            var collector = new CompilerServices.DependencyCollector();
            collector.AddDependency(library);
            foreach (var initializer in collector.Initializers)
                initializer.Configure(this);
            return collector;
        }

        sealed class Frame(AppHost host) : IDisposable
        {
            public void Dispose()
            {
                if (host != null && Current == host)
                    Current = null;
            }
        }
    }

    public abstract class PatchedObject
    {
        static int lastIdentity;

        public static uint NewIdentity() => (uint)Interlocked.Increment(ref lastIdentity);
    }

    public abstract class PatchedObject<T> : PatchedObject, IVLObject where T : PatchedObject<T>
    {
        readonly NodeContext context;
        readonly uint identity;

        protected PatchedObject()
        {
        }

        protected PatchedObject(NodeContext context, uint identity)
        {
            this.context = context;
            this.identity = identity;
        }

        protected PatchedObject(PatchedObject<T> other) : this(other.context, other.identity)
        {
        }

        public NodeContext __GetContext__() => context;

        public AppHost __GetAppHost__() => context.AppHost;

        protected abstract IVLObject __With__(IReadOnlyDictionary<string, object> values);

        protected abstract object __ReadProperty__(string key);

        IVLObject IVLObject.With(IReadOnlyDictionary<string, object> values) => __With__(values);

        object IVLObject.ReadProperty(string key) => __ReadProperty__(key);
    }
}

namespace VL.Core.Diagnostics
{
    /// <summary>Where the host's helpers report a failure that they do not throw.</summary>
    internal static class Report
    {
        public static void Error(string message) => Console.Error.WriteLine(message);
    }
}

namespace VL.Core.Import
{
    [AttributeUsage(AttributeTargets.All)]
    public sealed class SmellAttribute(SymbolSmell smell) : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.All)]
    public sealed class CategoryAttribute(string category) : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
    public sealed class PinAttribute : Attribute
    {
        public string Name { get; set; }
        public bool IsState { get; set; }
        public VL.Model.PinVisibility Visibility { get; set; }
    }
}

namespace VL.Model
{
    public enum PinVisibility { Optional, OnlyInspector, Hidden }
}

namespace VL.Core.CompilerServices
{
    [AttributeUsage(AttributeTargets.All)]
    public sealed class NameAttribute(string name) : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Method)]
    public sealed class ShowCategoryAttribute(bool show = true) : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Method)]
    public sealed class CreateNewAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Method)]
    public sealed class CreateDefaultAttribute : Attribute
    {
    }

    /// <summary>Registers a library with the host.</summary>
    public abstract class AssemblyInitializer
    {
        /// <summary>Adds this library after the dependencies that an override adds before the base call.</summary>
        public virtual void CollectDependencies(DependencyCollector collector) => collector.Initializers.Add(this);

        public virtual void Configure(AppHost appHost)
        {
        }
    }

    public abstract class AssemblyInitializer<T> : AssemblyInitializer where T : AssemblyInitializer<T>, new()
    {
        public static readonly T Default = new T();
    }

    public abstract class PatchedAssemblyInitializer<T> : AssemblyInitializer<T> where T : PatchedAssemblyInitializer<T>, new()
    {
    }

    /// <summary>Gathers initializers in load order, each dependency before its dependent and each once, and the paths they add.</summary>
    public sealed class DependencyCollector
    {
        readonly HashSet<AssemblyInitializer> visited = new();

        public List<AssemblyInitializer> Initializers { get; } = new();

        public List<string> Paths { get; } = new();

        public void AddDependency(AssemblyInitializer initializer)
        {
            if (visited.Add(initializer))
                initializer.CollectDependencies(this);
        }

        public void AddPath(string root, string path) => Paths.Add(System.IO.Path.Combine(root, path));
    }
}

// The libraries this one depends on: their stand-ins register themselves and nothing else.
namespace _VL_CoreLib_
{
    public sealed class LMFQrbYrtQvO4pn4vSywS3Initializer : VL.Core.CompilerServices.AssemblyInitializer<LMFQrbYrtQvO4pn4vSywS3Initializer>
    {
    }
}

namespace _VL_Skia_
{
    public sealed class M1XXME8bUtmNxzMxVHhNawInitializer : VL.Core.CompilerServices.AssemblyInitializer<M1XXME8bUtmNxzMxVHhNawInitializer>
    {
    }
}

namespace _VL_Stride_Runtime_
{
    public sealed class MZmd92n0x8tLLBfKYOnxOxInitializer : VL.Core.CompilerServices.AssemblyInitializer<MZmd92n0x8tLLBfKYOnxOxInitializer>
    {
    }
}

namespace _VL_Stride_
{
    public sealed class DZTiJFhHydJQMleZQmJvQjInitializer : VL.Core.CompilerServices.AssemblyInitializer<DZTiJFhHydJQMleZQmJvQjInitializer>
    {
    }
}
