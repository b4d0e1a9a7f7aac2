/*
 * A source node that holds no state of its own. The host builds it through CreateDefault, which
 * constructs an instance under the current root context with a fresh identity and then runs its
 * instance step. A thread-static marker holds the instance under construction, so a re-entrant
 * call on the same thread is reported instead of building again. With returns the instance
 * unchanged and ReadProperty has nothing to read.
 */
namespace _VL_Stride_TextureFX_.Stride.Textures.Source
{
    [VL.Core.CompilerServices.NameAttribute("Electricity")]
    [System.Serializable]
    public sealed class Electricity_C : VL.Core.PatchedObject<Electricity_C>
    {
        /// <summary>
        /// Per-thread marker for CreateDefault: re-entry while an instance is being built reports
        /// recursion instead of looping.
        /// </summary>
        [ThreadStatic] private static Electricity_C __instanceBeingConstructed__;

        /// <summary>
        /// The host's static entry point: it constructs the object, then hands it to
        /// __CreateDefault__, which here returns it unchanged.
        /// </summary>
        [VL.Core.CompilerServices.CreateDefaultAttribute]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public static Electricity_C CreateDefault()
        {
            // A set marker means this thread re-entered while an instance was still being built,
            // so the half-built instance goes to ReportRecursive.
            if (__instanceBeingConstructed__ is object)
            {
                return VL.AppServices.CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
            }

            try
            {
                // The marker is set before __CreateDefault__ runs, so that any call back into
                // CreateDefault from that step is caught.
                __instanceBeingConstructed__ = new Electricity_C(VL.Core.NodeContext.CurrentRoot, VL.Core.PatchedObject.NewIdentity());
                return __instanceBeingConstructed__.__CreateDefault__();
            }
            finally
            {
                // Clearing in finally runs even when construction throws, so later calls on this
                // thread build normally.
                __instanceBeingConstructed__ = null;
            }
        }

        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public Electricity_C __CreateDefault__()
        {
            return this;
        }

        public Electricity_C()
        {
        }

        public Electricity_C(VL.Core.NodeContext context, uint identity) : base(context, identity)
        {
        }

        public Electricity_C(Electricity_C other) : base(other)
        {
        }

        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            // No fields: any set of values yields this same instance.
            return this;
        }

        /// <summary>
        /// Every key reads as null, since the node has no properties.
        /// </summary>
        protected override object __ReadProperty__(string key)
        {
            return null;
        }
    }
}
