/*
 * A hidden VL patch class that holds no state of its own. Create and a non-recursive CreateDefault
 * each build a new instance, and Update and the internal create and With methods return that
 * instance unchanged. Create tags the given node context with fixed document and persistent ids,
 * builds the instance with a new identity, then runs __Create__, which only checks stack depth.
 * CreateDefault starts from the current root context and uses a thread-static guard, so a nested
 * CreateDefault on the same thread is reported as recursive. Disposal through IDisposable runs the
 * empty public Dispose inside the app host scope.
 */
namespace _VL_Stride_TextureFX_.Stride.Textures
{
    [System.Serializable]
    [VL.AppServices.CompilerServices.Element(DocumentId = "HplBRXFgjfJPVyULDjUKiZ", PersistentId = "U6vd7MA9h1ZQcPz63aoyUC", Name = @"VL.Stride.TextureFXApplication")]
    [VL.Core.CompilerServices.Name("VL.Stride.TextureFXApplication")]
    [VL.Core.Import.Category("Stride.Textures")]
    [VL.Core.Import.Smell(VL.Core.SymbolSmell.Hidden)]
    public sealed class VL_Stride_TextureFXApplication_P : VL.Core.PatchedObject<VL_Stride_TextureFXApplication_P>, System.IDisposable
    {
        /// <summary>
        /// Set only while CreateDefault builds an instance on this thread. ThreadStatic keeps
        /// threads that construct in parallel from seeing each other's instance.
        /// </summary>
        [System.ThreadStatic]
        static VL_Stride_TextureFXApplication_P __instanceBeingConstructed__;

        [VL.Core.CompilerServices.CreateNew()]
        [VL.AppServices.CompilerServices.Element(DocumentId = "HplBRXFgjfJPVyULDjUKiZ", PersistentId = "ED0ekQdQRLPPVGWDt0Pbin", Name = @"Create")]
        [VL.Core.CompilerServices.ShowCategory(true)]
        [VL.Core.Import.Smell(VL.Core.SymbolSmell.Hidden)]
        [return: VL.Core.Import.Pin(IsState = true)]
        public static VL_Stride_TextureFXApplication_P Create([VL.Core.Import.Pin(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] VL.Core.NodeContext Node_Context)
        {
            // Stamps the context with the same document and persistent ids as the class's Element
            // attribute before the instance is built.
            Node_Context = Node_Context.WithDefinitionId("HplBRXFgjfJPVyULDjUKiZ", "U6vd7MA9h1ZQcPz63aoyUC");
            var instance = new VL_Stride_TextureFXApplication_P(Node_Context, VL.Core.PatchedObject.NewIdentity());
            return instance.__Create__(Node_Context);
        }

        [VL.Core.CompilerServices.CreateDefault()]
        [VL.AppServices.CompilerServices.Element(Name = @"CreateDefault")]
        [VL.Core.CompilerServices.ShowCategory(true)]
        [VL.Core.Import.Smell(VL.Core.SymbolSmell.Hidden)]
        [return: VL.Core.Import.Pin(IsState = true)]
        public static VL_Stride_TextureFXApplication_P CreateDefault()
        {
            // A non-null value means CreateDefault was re-entered on this thread while an earlier
            // call is still constructing. The earlier instance is passed to ReportRecursive and no
            // second instance is built.
            if (__instanceBeingConstructed__ is not null)
            {
                return VL.AppServices.CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
            }
            try
            {
                var patchClassContext = VL.Core.NodeContext.CurrentRoot.WithDefinitionId("HplBRXFgjfJPVyULDjUKiZ", "U6vd7MA9h1ZQcPz63aoyUC");
                // The guard is assigned after the constructor returns, so it covers the
                // __CreateDefault__ call that follows.
                var instance = __instanceBeingConstructed__ = new VL_Stride_TextureFXApplication_P(patchClassContext, VL.Core.PatchedObject.NewIdentity());
                return instance.__CreateDefault__();
            }
            finally
            {
                // Cleared in finally, so a throw during construction doesn't make later calls on
                // this thread look recursive.
                __instanceBeingConstructed__ = null;
            }
        }

        [VL.AppServices.CompilerServices.Element(DocumentId = "HplBRXFgjfJPVyULDjUKiZ", PersistentId = "JlO8y7b4gHIOo8TfykiYNV", Name = @"Update")]
        [VL.Core.CompilerServices.ShowCategory(true)]
        [VL.Core.Import.Smell(VL.Core.SymbolSmell.Hidden)]
        [return: VL.Core.Import.Pin(IsState = true)]
        public VL_Stride_TextureFXApplication_P Update()
        {
            return this;
        }

        [VL.Core.Import.Smell(VL.Core.SymbolSmell.Hidden)]
        [return: VL.Core.Import.Pin(IsState = true)]
        public VL_Stride_TextureFXApplication_P __Create__([VL.Core.Import.Pin(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when the stack is nearly exhausted,
            // instead of letting deep nesting overflow the process.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            
            return this;
        }

        [VL.Core.Import.Smell(VL.Core.SymbolSmell.Hidden)]
        [return: VL.Core.Import.Pin(IsState = true)]
        public VL_Stride_TextureFXApplication_P __CreateDefault__()
        {
            return this;
        }

        public void Dispose()
        {
        }

        void System.IDisposable.Dispose()
        {
            // MakeCurrentIfNone makes this object's app host current only when none is current
            // already. The using block disposes the returned handle after Dispose has run.
            using (var _ = __GetAppHost__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }

        public VL_Stride_TextureFXApplication_P()
        {
        }

        public VL_Stride_TextureFXApplication_P(VL.Core.NodeContext context, uint identity) : base(context, identity)
        {
        }

        public VL_Stride_TextureFXApplication_P(VL_Stride_TextureFXApplication_P other) : base(other)
        {
        }

        /// <summary>
        /// The supplied values are ignored because the class has no properties to set, so With
        /// returns the same instance.
        /// </summary>
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return __WITH__();
        }

        internal VL_Stride_TextureFXApplication_P __WITH__()
        {
            return this;
        }

        /// <summary>
        /// The class has no properties, so every key reads as null.
        /// </summary>
        protected override object __ReadProperty__(string key)
        {
            return default;
        }
    }
}
