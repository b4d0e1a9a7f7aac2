/*
 * Exposes the built-in comparison and bitwise operators, plus default-value creation, as static
 * methods that hand back their result through an out parameter instead of a return value. Each of
 * thirteen TextureFX types gets one overload of OperatorEquals, NE, OperatorBitwiseOr,
 * OperatorBitwiseAnd, OperatorBitwiseExclusiveOr and CreateDefault, and two more CreateDefault
 * overloads forward to the static CreateDefault factories of Blur_C and Electricity_C. The
 * compiler picks the overload from the static types of the arguments, so a caller uses one method
 * name per operation. The class has no fields, so its own code keeps no state between calls, and
 * calls can come in any order.
 */
namespace _VL_Stride_TextureFX_ 
{
    /// <summary>
    /// Static and without fields, so nothing has to be constructed or set up before any of its
    /// methods is called, and the overloads differ only in the type they take or produce.
    /// </summary>
    public static class __AdaptiveNodeLookup__HplBRXFgjfJPVyULDjUKiZ
    {
        /// <summary>
        /// Sets Result_Out to the language == applied to the two BumpType inputs. For an enum type,
        /// == compares the underlying numbers, so two differently named members that share one
        /// number compare equal.
        /// </summary>
        public static void OperatorEquals(global::VL.Stride.TextureFX.BumpType Input_In, global::VL.Stride.TextureFX.BumpType Input_2_In, out bool Result_Out)
        {
            // Copying the parameters into locals first does not change the outcome, because each
            // input is read once and nothing alters it before the comparison.
            var __local__ = Input_In;
            var other = Input_2_In;
            // Worked case: two inputs holding the same value give true, and any differing pair
            // gives false. Swapping the arguments gives the same answer, because built-in equality
            // does not depend on argument order.
            var __result__ = __local__ == other;
            // An out parameter must be assigned before the method returns, and this single
            // assignment on the only path is what satisfies that rule.
            Result_Out = __result__;
        }
        
        /// <summary>
        /// This overload is picked only when both arguments convert to ChannelKeyingType. Values of
        /// two different TextureFX types cannot be compared through these methods, because every
        /// overload takes two parameters of one type.
        /// </summary>
        public static void OperatorEquals(global::VL.Stride.TextureFX.ChannelKeyingType Input_In, global::VL.Stride.TextureFX.ChannelKeyingType Input_2_In, out bool Result_Out)
        {
            var __local__ = Input_In;
            var other = Input_2_In;
            var __result__ = __local__ == other;
            Result_Out = __result__;
        }
        
        /// <summary>
        /// The boolean reaches the caller only through Result_Out, so a caller must pass a variable
        /// marked out, which will hold true or false after the call.
        /// </summary>
        public static void OperatorEquals(global::VL.Stride.TextureFX.ConvertColorType Input_In, global::VL.Stride.TextureFX.ConvertColorType Input_2_In, out bool Result_Out)
        {
            var __local__ = Input_In;
            var other = Input_2_In;
            var __result__ = __local__ == other;
            Result_Out = __result__;
        }
        
        /// <summary>
        /// The comparison for CoordinatesType follows the same steps as the BumpType overload
        /// above. Only the parameter type differs, and that type alone decides which overload the
        /// compiler binds.
        /// </summary>
        public static void OperatorEquals(global::VL.Stride.TextureFX.CoordinatesType Input_In, global::VL.Stride.TextureFX.CoordinatesType Input_2_In, out bool Result_Out)
        {
            var __local__ = Input_In;
            var other = Input_2_In;
            var __result__ = __local__ == other;
            Result_Out = __result__;
        }
        
        public static void OperatorEquals(global::VL.Stride.TextureFX.GlowType Input_In, global::VL.Stride.TextureFX.GlowType Input_2_In, out bool Result_Out)
        {
            var __local__ = Input_In;
            var other = Input_2_In;
            var __result__ = __local__ == other;
            Result_Out = __result__;
        }
        
        /// <summary>
        /// For an enum type, a LevelsClampType value built from bits that match no declared member
        /// still compares by its number, so it equals another value only when the two numbers
        /// match.
        /// </summary>
        public static void OperatorEquals(global::VL.Stride.TextureFX.LevelsClampType Input_In, global::VL.Stride.TextureFX.LevelsClampType Input_2_In, out bool Result_Out)
        {
            var __local__ = Input_In;
            var other = Input_2_In;
            var __result__ = __local__ == other;
            Result_Out = __result__;
        }
        
        public static void OperatorEquals(global::VL.Stride.TextureFX.LomographType Input_In, global::VL.Stride.TextureFX.LomographType Input_2_In, out bool Result_Out)
        {
            var __local__ = Input_In;
            var other = Input_2_In;
            var __result__ = __local__ == other;
            Result_Out = __result__;
        }
        
        /// <summary>
        /// When adding a further TextureFX type, a maintainer would need to add a matching overload
        /// here as well as in each of the other operation groups, because there is no generic
        /// version that would cover it.
        /// </summary>
        public static void OperatorEquals(global::VL.Stride.TextureFX.MapColorType Input_In, global::VL.Stride.TextureFX.MapColorType Input_2_In, out bool Result_Out)
        {
            var __local__ = Input_In;
            var other = Input_2_In;
            var __result__ = __local__ == other;
            Result_Out = __result__;
        }
        
        public static void OperatorEquals(global::VL.Stride.TextureFX.TunnelType Input_In, global::VL.Stride.TextureFX.TunnelType Input_2_In, out bool Result_Out)
        {
            var __local__ = Input_In;
            var other = Input_2_In;
            var __result__ = __local__ == other;
            Result_Out = __result__;
        }
        
        /// <summary>
        /// BlurPasses is handled like the other types. Equality is exact, so two values compare
        /// equal only when they are the same value, with no notion of closeness.
        /// </summary>
        public static void OperatorEquals(global::VL.Stride.TextureFX.BlurPasses Input_In, global::VL.Stride.TextureFX.BlurPasses Input_2_In, out bool Result_Out)
        {
            var __local__ = Input_In;
            var other = Input_2_In;
            var __result__ = __local__ == other;
            Result_Out = __result__;
        }
        
        public static void OperatorEquals(global::VL.Stride.TextureFX.HaloType Input_In, global::VL.Stride.TextureFX.HaloType Input_2_In, out bool Result_Out)
        {
            var __local__ = Input_In;
            var other = Input_2_In;
            var __result__ = __local__ == other;
            Result_Out = __result__;
        }
        
        public static void OperatorEquals(global::VL.Stride.TextureFX.NoiseType Input_In, global::VL.Stride.TextureFX.NoiseType Input_2_In, out bool Result_Out)
        {
            var __local__ = Input_In;
            var other = Input_2_In;
            var __result__ = __local__ == other;
            Result_Out = __result__;
        }
        
        /// <summary>
        /// PaletteType closes the OperatorEquals group. Its body matches every other overload in
        /// the group.
        /// </summary>
        public static void OperatorEquals(global::VL.Stride.TextureFX.PaletteType Input_In, global::VL.Stride.TextureFX.PaletteType Input_2_In, out bool Result_Out)
        {
            var __local__ = Input_In;
            var other = Input_2_In;
            var __result__ = __local__ == other;
            Result_Out = __result__;
        }
        
        /// <summary>
        /// Uses != directly instead of negating a call to OperatorEquals, so the two groups do not
        /// depend on each other. Where == and != are the built-in operators, Result_Out here is the
        /// opposite of what OperatorEquals gives for the same pair.
        /// </summary>
        public static void NE(global::VL.Stride.TextureFX.BumpType Input_In, global::VL.Stride.TextureFX.BumpType Input_2_In, out bool Result_Out)
        {
            var __local__ = Input_In;
            var other = Input_2_In;
            // Worked case: for an enum type, inputs with underlying values 2 and 2 give false,
            // while 2 and 5 give true.
            var __result__ = __local__ != other;
            Result_Out = __result__;
        }
        
        /// <summary>
        /// Only the parameter type differs from the BumpType NE overload. The result is again
        /// written once, at the end, to the out parameter.
        /// </summary>
        public static void NE(global::VL.Stride.TextureFX.ChannelKeyingType Input_In, global::VL.Stride.TextureFX.ChannelKeyingType Input_2_In, out bool Result_Out)
        {
            var __local__ = Input_In;
            var other = Input_2_In;
            var __result__ = __local__ != other;
            Result_Out = __result__;
        }
        
        public static void NE(global::VL.Stride.TextureFX.ConvertColorType Input_In, global::VL.Stride.TextureFX.ConvertColorType Input_2_In, out bool Result_Out)
        {
            var __local__ = Input_In;
            var other = Input_2_In;
            var __result__ = __local__ != other;
            Result_Out = __result__;
        }
        
        /// <summary>
        /// For an enum type, two CoordinatesType values whose numbers match give false here,
        /// whatever member names they were written with.
        /// </summary>
        public static void NE(global::VL.Stride.TextureFX.CoordinatesType Input_In, global::VL.Stride.TextureFX.CoordinatesType Input_2_In, out bool Result_Out)
        {
            var __local__ = Input_In;
            var other = Input_2_In;
            var __result__ = __local__ != other;
            Result_Out = __result__;
        }
        
        public static void NE(global::VL.Stride.TextureFX.GlowType Input_In, global::VL.Stride.TextureFX.GlowType Input_2_In, out bool Result_Out)
        {
            var __local__ = Input_In;
            var other = Input_2_In;
            var __result__ = __local__ != other;
            Result_Out = __result__;
        }
        
        public static void NE(global::VL.Stride.TextureFX.LevelsClampType Input_In, global::VL.Stride.TextureFX.LevelsClampType Input_2_In, out bool Result_Out)
        {
            var __local__ = Input_In;
            var other = Input_2_In;
            var __result__ = __local__ != other;
            Result_Out = __result__;
        }
        
        /// <summary>
        /// Passing the same variable for both parameters is allowed, because both are passed by
        /// value. For built-in inequality, that always yields false.
        /// </summary>
        public static void NE(global::VL.Stride.TextureFX.LomographType Input_In, global::VL.Stride.TextureFX.LomographType Input_2_In, out bool Result_Out)
        {
            var __local__ = Input_In;
            var other = Input_2_In;
            var __result__ = __local__ != other;
            Result_Out = __result__;
        }
        
        public static void NE(global::VL.Stride.TextureFX.MapColorType Input_In, global::VL.Stride.TextureFX.MapColorType Input_2_In, out bool Result_Out)
        {
            var __local__ = Input_In;
            var other = Input_2_In;
            var __result__ = __local__ != other;
            Result_Out = __result__;
        }
        
        public static void NE(global::VL.Stride.TextureFX.TunnelType Input_In, global::VL.Stride.TextureFX.TunnelType Input_2_In, out bool Result_Out)
        {
            var __local__ = Input_In;
            var other = Input_2_In;
            var __result__ = __local__ != other;
            Result_Out = __result__;
        }
        
        /// <summary>
        /// BlurPasses gets its own NE overload rather than a shared generic one, so a caller
        /// holding BlurPasses values binds here at compile time.
        /// </summary>
        public static void NE(global::VL.Stride.TextureFX.BlurPasses Input_In, global::VL.Stride.TextureFX.BlurPasses Input_2_In, out bool Result_Out)
        {
            var __local__ = Input_In;
            var other = Input_2_In;
            var __result__ = __local__ != other;
            Result_Out = __result__;
        }
        
        public static void NE(global::VL.Stride.TextureFX.HaloType Input_In, global::VL.Stride.TextureFX.HaloType Input_2_In, out bool Result_Out)
        {
            var __local__ = Input_In;
            var other = Input_2_In;
            var __result__ = __local__ != other;
            Result_Out = __result__;
        }
        
        public static void NE(global::VL.Stride.TextureFX.NoiseType Input_In, global::VL.Stride.TextureFX.NoiseType Input_2_In, out bool Result_Out)
        {
            var __local__ = Input_In;
            var other = Input_2_In;
            var __result__ = __local__ != other;
            Result_Out = __result__;
        }
        
        /// <summary>
        /// PaletteType closes the NE group, which has one overload for each of the thirteen types
        /// that the OperatorEquals group covers.
        /// </summary>
        public static void NE(global::VL.Stride.TextureFX.PaletteType Input_In, global::VL.Stride.TextureFX.PaletteType Input_2_In, out bool Result_Out)
        {
            var __local__ = Input_In;
            var other = Input_2_In;
            var __result__ = __local__ != other;
            Result_Out = __result__;
        }
        
        /// <summary>
        /// Combines the set bits of both inputs and returns the combination as the same type.
        /// Worked case: underlying values 1 and 2 give 3, and 3 and 1 give 3, because a bit already
        /// present stays set.
        /// </summary>
        public static void OperatorBitwiseOr(global::VL.Stride.TextureFX.BumpType Input_In, global::VL.Stride.TextureFX.BumpType Input_2_In, out global::VL.Stride.TextureFX.BumpType Output_Out)
        {
            var a = Input_In;
            var b = Input_2_In;
            // For an enum type, C# does not check that the combined number is a declared member,
            // so the output can be a value with no name of its own. Later code must handle such
            // values.
            var result = a | b;
            Output_Out = result;
        }
        
        /// <summary>
        /// OR has the same result for either argument order, and combining a value with itself
        /// returns that value unchanged. For example, 4 combined with 4 gives 4.
        /// </summary>
        public static void OperatorBitwiseOr(global::VL.Stride.TextureFX.ChannelKeyingType Input_In, global::VL.Stride.TextureFX.ChannelKeyingType Input_2_In, out global::VL.Stride.TextureFX.ChannelKeyingType Output_Out)
        {
            var a = Input_In;
            var b = Input_2_In;
            var result = a | b;
            Output_Out = result;
        }
        
        public static void OperatorBitwiseOr(global::VL.Stride.TextureFX.ConvertColorType Input_In, global::VL.Stride.TextureFX.ConvertColorType Input_2_In, out global::VL.Stride.TextureFX.ConvertColorType Output_Out)
        {
            var a = Input_In;
            var b = Input_2_In;
            var result = a | b;
            Output_Out = result;
        }
        
        /// <summary>
        /// For an enum type, combining any CoordinatesType value with the zero value returns the
        /// first value unchanged, because OR with no bits set adds nothing.
        /// </summary>
        public static void OperatorBitwiseOr(global::VL.Stride.TextureFX.CoordinatesType Input_In, global::VL.Stride.TextureFX.CoordinatesType Input_2_In, out global::VL.Stride.TextureFX.CoordinatesType Output_Out)
        {
            var a = Input_In;
            var b = Input_2_In;
            var result = a | b;
            Output_Out = result;
        }
        
        public static void OperatorBitwiseOr(global::VL.Stride.TextureFX.GlowType Input_In, global::VL.Stride.TextureFX.GlowType Input_2_In, out global::VL.Stride.TextureFX.GlowType Output_Out)
        {
            var a = Input_In;
            var b = Input_2_In;
            var result = a | b;
            Output_Out = result;
        }
        
        public static void OperatorBitwiseOr(global::VL.Stride.TextureFX.LevelsClampType Input_In, global::VL.Stride.TextureFX.LevelsClampType Input_2_In, out global::VL.Stride.TextureFX.LevelsClampType Output_Out)
        {
            var a = Input_In;
            var b = Input_2_In;
            var result = a | b;
            Output_Out = result;
        }
        
        /// <summary>
        /// The combined LomographType value is returned through Output_Out, which has the same type
        /// as the inputs, so no cast is needed at the call site.
        /// </summary>
        public static void OperatorBitwiseOr(global::VL.Stride.TextureFX.LomographType Input_In, global::VL.Stride.TextureFX.LomographType Input_2_In, out global::VL.Stride.TextureFX.LomographType Output_Out)
        {
            var a = Input_In;
            var b = Input_2_In;
            var result = a | b;
            Output_Out = result;
        }
        
        public static void OperatorBitwiseOr(global::VL.Stride.TextureFX.MapColorType Input_In, global::VL.Stride.TextureFX.MapColorType Input_2_In, out global::VL.Stride.TextureFX.MapColorType Output_Out)
        {
            var a = Input_In;
            var b = Input_2_In;
            var result = a | b;
            Output_Out = result;
        }
        
        public static void OperatorBitwiseOr(global::VL.Stride.TextureFX.TunnelType Input_In, global::VL.Stride.TextureFX.TunnelType Input_2_In, out global::VL.Stride.TextureFX.TunnelType Output_Out)
        {
            var a = Input_In;
            var b = Input_2_In;
            var result = a | b;
            Output_Out = result;
        }
        
        /// <summary>
        /// Worked case: for BlurPasses with numbers 1 and 4, the result is 5. For an enum type,
        /// that 5 may not match any declared pass value.
        /// </summary>
        public static void OperatorBitwiseOr(global::VL.Stride.TextureFX.BlurPasses Input_In, global::VL.Stride.TextureFX.BlurPasses Input_2_In, out global::VL.Stride.TextureFX.BlurPasses Output_Out)
        {
            var a = Input_In;
            var b = Input_2_In;
            var result = a | b;
            Output_Out = result;
        }
        
        public static void OperatorBitwiseOr(global::VL.Stride.TextureFX.HaloType Input_In, global::VL.Stride.TextureFX.HaloType Input_2_In, out global::VL.Stride.TextureFX.HaloType Output_Out)
        {
            var a = Input_In;
            var b = Input_2_In;
            var result = a | b;
            Output_Out = result;
        }
        
        public static void OperatorBitwiseOr(global::VL.Stride.TextureFX.NoiseType Input_In, global::VL.Stride.TextureFX.NoiseType Input_2_In, out global::VL.Stride.TextureFX.NoiseType Output_Out)
        {
            var a = Input_In;
            var b = Input_2_In;
            var result = a | b;
            Output_Out = result;
        }
        
        /// <summary>
        /// PaletteType closes the OR group. Its body is the same a | b step followed by one out
        /// assignment.
        /// </summary>
        public static void OperatorBitwiseOr(global::VL.Stride.TextureFX.PaletteType Input_In, global::VL.Stride.TextureFX.PaletteType Input_2_In, out global::VL.Stride.TextureFX.PaletteType Output_Out)
        {
            var a = Input_In;
            var b = Input_2_In;
            var result = a | b;
            Output_Out = result;
        }
        
        /// <summary>
        /// Keeps only the bits set in both inputs. Worked case: 3 and 1 give 1, and 2 and 1 give 0,
        /// so the result can be the zero value even when neither input is zero.
        /// </summary>
        public static void OperatorBitwiseAnd(global::VL.Stride.TextureFX.BumpType Input_In, global::VL.Stride.TextureFX.BumpType Input_2_In, out global::VL.Stride.TextureFX.BumpType Output_Out)
        {
            var a = Input_In;
            var b = Input_2_In;
            // Testing whether a value contains a given bit pattern can use this together with
            // OperatorEquals: (a & b) equals b exactly when every bit of b is set in a.
            var result = a & b;
            Output_Out = result;
        }
        
        public static void OperatorBitwiseAnd(global::VL.Stride.TextureFX.ChannelKeyingType Input_In, global::VL.Stride.TextureFX.ChannelKeyingType Input_2_In, out global::VL.Stride.TextureFX.ChannelKeyingType Output_Out)
        {
            var a = Input_In;
            var b = Input_2_In;
            var result = a & b;
            Output_Out = result;
        }
        
        public static void OperatorBitwiseAnd(global::VL.Stride.TextureFX.ConvertColorType Input_In, global::VL.Stride.TextureFX.ConvertColorType Input_2_In, out global::VL.Stride.TextureFX.ConvertColorType Output_Out)
        {
            var a = Input_In;
            var b = Input_2_In;
            var result = a & b;
            Output_Out = result;
        }
        
        /// <summary>
        /// For an enum type, ANDing a CoordinatesType value with itself returns it unchanged, and
        /// ANDing it with the zero value always returns zero.
        /// </summary>
        public static void OperatorBitwiseAnd(global::VL.Stride.TextureFX.CoordinatesType Input_In, global::VL.Stride.TextureFX.CoordinatesType Input_2_In, out global::VL.Stride.TextureFX.CoordinatesType Output_Out)
        {
            var a = Input_In;
            var b = Input_2_In;
            var result = a & b;
            Output_Out = result;
        }
        
        public static void OperatorBitwiseAnd(global::VL.Stride.TextureFX.GlowType Input_In, global::VL.Stride.TextureFX.GlowType Input_2_In, out global::VL.Stride.TextureFX.GlowType Output_Out)
        {
            var a = Input_In;
            var b = Input_2_In;
            var result = a & b;
            Output_Out = result;
        }
        
        public static void OperatorBitwiseAnd(global::VL.Stride.TextureFX.LevelsClampType Input_In, global::VL.Stride.TextureFX.LevelsClampType Input_2_In, out global::VL.Stride.TextureFX.LevelsClampType Output_Out)
        {
            var a = Input_In;
            var b = Input_2_In;
            var result = a & b;
            Output_Out = result;
        }
        
        /// <summary>
        /// The result type equals the input type, so the masked LomographType can go straight into
        /// another operation of this class without conversion.
        /// </summary>
        public static void OperatorBitwiseAnd(global::VL.Stride.TextureFX.LomographType Input_In, global::VL.Stride.TextureFX.LomographType Input_2_In, out global::VL.Stride.TextureFX.LomographType Output_Out)
        {
            var a = Input_In;
            var b = Input_2_In;
            var result = a & b;
            Output_Out = result;
        }
        
        public static void OperatorBitwiseAnd(global::VL.Stride.TextureFX.MapColorType Input_In, global::VL.Stride.TextureFX.MapColorType Input_2_In, out global::VL.Stride.TextureFX.MapColorType Output_Out)
        {
            var a = Input_In;
            var b = Input_2_In;
            var result = a & b;
            Output_Out = result;
        }
        
        public static void OperatorBitwiseAnd(global::VL.Stride.TextureFX.TunnelType Input_In, global::VL.Stride.TextureFX.TunnelType Input_2_In, out global::VL.Stride.TextureFX.TunnelType Output_Out)
        {
            var a = Input_In;
            var b = Input_2_In;
            var result = a & b;
            Output_Out = result;
        }
        
        /// <summary>
        /// Worked case: for BlurPasses with numbers 6 and 3, only the bit worth 2 is shared, so
        /// Output_Out holds 2.
        /// </summary>
        public static void OperatorBitwiseAnd(global::VL.Stride.TextureFX.BlurPasses Input_In, global::VL.Stride.TextureFX.BlurPasses Input_2_In, out global::VL.Stride.TextureFX.BlurPasses Output_Out)
        {
            var a = Input_In;
            var b = Input_2_In;
            var result = a & b;
            Output_Out = result;
        }
        
        public static void OperatorBitwiseAnd(global::VL.Stride.TextureFX.HaloType Input_In, global::VL.Stride.TextureFX.HaloType Input_2_In, out global::VL.Stride.TextureFX.HaloType Output_Out)
        {
            var a = Input_In;
            var b = Input_2_In;
            var result = a & b;
            Output_Out = result;
        }
        
        public static void OperatorBitwiseAnd(global::VL.Stride.TextureFX.NoiseType Input_In, global::VL.Stride.TextureFX.NoiseType Input_2_In, out global::VL.Stride.TextureFX.NoiseType Output_Out)
        {
            var a = Input_In;
            var b = Input_2_In;
            var result = a & b;
            Output_Out = result;
        }
        
        /// <summary>
        /// PaletteType closes the AND group. Like the others, it has no checks and passes the raw
        /// result through.
        /// </summary>
        public static void OperatorBitwiseAnd(global::VL.Stride.TextureFX.PaletteType Input_In, global::VL.Stride.TextureFX.PaletteType Input_2_In, out global::VL.Stride.TextureFX.PaletteType Output_Out)
        {
            var a = Input_In;
            var b = Input_2_In;
            var result = a & b;
            Output_Out = result;
        }
        
        /// <summary>
        /// Keeps the bits set in exactly one of the two inputs. Worked case: 3 and 1 give 2, 5 and
        /// 5 give 0, and 0 and 6 give 6.
        /// </summary>
        public static void OperatorBitwiseExclusiveOr(global::VL.Stride.TextureFX.BumpType Input_In, global::VL.Stride.TextureFX.BumpType Input_2_In, out global::VL.Stride.TextureFX.BumpType Output_Out)
        {
            var a = Input_In;
            var b = Input_2_In;
            // Applying the same b twice restores a, since (a ^ b) ^ b equals a. Toggling a bit on
            // and then off again round-trips through this overload.
            var result = a ^ b;
            Output_Out = result;
        }
        
        public static void OperatorBitwiseExclusiveOr(global::VL.Stride.TextureFX.ChannelKeyingType Input_In, global::VL.Stride.TextureFX.ChannelKeyingType Input_2_In, out global::VL.Stride.TextureFX.ChannelKeyingType Output_Out)
        {
            var a = Input_In;
            var b = Input_2_In;
            var result = a ^ b;
            Output_Out = result;
        }
        
        public static void OperatorBitwiseExclusiveOr(global::VL.Stride.TextureFX.ConvertColorType Input_In, global::VL.Stride.TextureFX.ConvertColorType Input_2_In, out global::VL.Stride.TextureFX.ConvertColorType Output_Out)
        {
            var a = Input_In;
            var b = Input_2_In;
            var result = a ^ b;
            Output_Out = result;
        }
        
        /// <summary>
        /// For an enum type, XOR of a CoordinatesType value with itself always yields the zero
        /// value, whether or not zero is a declared member.
        /// </summary>
        public static void OperatorBitwiseExclusiveOr(global::VL.Stride.TextureFX.CoordinatesType Input_In, global::VL.Stride.TextureFX.CoordinatesType Input_2_In, out global::VL.Stride.TextureFX.CoordinatesType Output_Out)
        {
            var a = Input_In;
            var b = Input_2_In;
            var result = a ^ b;
            Output_Out = result;
        }
        
        public static void OperatorBitwiseExclusiveOr(global::VL.Stride.TextureFX.GlowType Input_In, global::VL.Stride.TextureFX.GlowType Input_2_In, out global::VL.Stride.TextureFX.GlowType Output_Out)
        {
            var a = Input_In;
            var b = Input_2_In;
            var result = a ^ b;
            Output_Out = result;
        }
        
        public static void OperatorBitwiseExclusiveOr(global::VL.Stride.TextureFX.LevelsClampType Input_In, global::VL.Stride.TextureFX.LevelsClampType Input_2_In, out global::VL.Stride.TextureFX.LevelsClampType Output_Out)
        {
            var a = Input_In;
            var b = Input_2_In;
            var result = a ^ b;
            Output_Out = result;
        }
        
        /// <summary>
        /// As with OR and AND, for an enum type the XOR result is not checked against declared
        /// LomographType members. Callers receive whatever number the bits produce.
        /// </summary>
        public static void OperatorBitwiseExclusiveOr(global::VL.Stride.TextureFX.LomographType Input_In, global::VL.Stride.TextureFX.LomographType Input_2_In, out global::VL.Stride.TextureFX.LomographType Output_Out)
        {
            var a = Input_In;
            var b = Input_2_In;
            var result = a ^ b;
            Output_Out = result;
        }
        
        public static void OperatorBitwiseExclusiveOr(global::VL.Stride.TextureFX.MapColorType Input_In, global::VL.Stride.TextureFX.MapColorType Input_2_In, out global::VL.Stride.TextureFX.MapColorType Output_Out)
        {
            var a = Input_In;
            var b = Input_2_In;
            var result = a ^ b;
            Output_Out = result;
        }
        
        public static void OperatorBitwiseExclusiveOr(global::VL.Stride.TextureFX.TunnelType Input_In, global::VL.Stride.TextureFX.TunnelType Input_2_In, out global::VL.Stride.TextureFX.TunnelType Output_Out)
        {
            var a = Input_In;
            var b = Input_2_In;
            var result = a ^ b;
            Output_Out = result;
        }
        
        /// <summary>
        /// Worked case: for BlurPasses with numbers 4 and 6, the shared bit worth 4 cancels and the
        /// bit worth 2 remains, so the output is 2.
        /// </summary>
        public static void OperatorBitwiseExclusiveOr(global::VL.Stride.TextureFX.BlurPasses Input_In, global::VL.Stride.TextureFX.BlurPasses Input_2_In, out global::VL.Stride.TextureFX.BlurPasses Output_Out)
        {
            var a = Input_In;
            var b = Input_2_In;
            var result = a ^ b;
            Output_Out = result;
        }
        
        public static void OperatorBitwiseExclusiveOr(global::VL.Stride.TextureFX.HaloType Input_In, global::VL.Stride.TextureFX.HaloType Input_2_In, out global::VL.Stride.TextureFX.HaloType Output_Out)
        {
            var a = Input_In;
            var b = Input_2_In;
            var result = a ^ b;
            Output_Out = result;
        }
        
        public static void OperatorBitwiseExclusiveOr(global::VL.Stride.TextureFX.NoiseType Input_In, global::VL.Stride.TextureFX.NoiseType Input_2_In, out global::VL.Stride.TextureFX.NoiseType Output_Out)
        {
            var a = Input_In;
            var b = Input_2_In;
            var result = a ^ b;
            Output_Out = result;
        }
        
        /// <summary>
        /// PaletteType closes the XOR group, the last of the five binary operation groups. Each
        /// group has the same thirteen overloads.
        /// </summary>
        public static void OperatorBitwiseExclusiveOr(global::VL.Stride.TextureFX.PaletteType Input_In, global::VL.Stride.TextureFX.PaletteType Input_2_In, out global::VL.Stride.TextureFX.PaletteType Output_Out)
        {
            var a = Input_In;
            var b = Input_2_In;
            var result = a ^ b;
            Output_Out = result;
        }
        
        /// <summary>
        /// Forwards to the static Blur_C.CreateDefault factory and passes its result to Output_Out
        /// without checking or changing it. Any rule about what a default Blur_C holds lives in
        /// that factory.
        /// </summary>
        public static void CreateDefault(out global::_VL_Stride_TextureFX_.Stride.Textures.Filter.Blur_C Output_Out)
        {
            var __O__ = global::_VL_Stride_TextureFX_.Stride.Textures.Filter.Blur_C.CreateDefault();
            
            Output_Out = __O__;
        }
        
        /// <summary>
        /// Same forwarding for Electricity_C. Each call runs the factory again, so the value
        /// obtained comes from that call rather than from a cached copy here.
        /// </summary>
        public static void CreateDefault(out global::_VL_Stride_TextureFX_.Stride.Textures.Source.Electricity_C Output_Out)
        {
            var __O__ = global::_VL_Stride_TextureFX_.Stride.Textures.Source.Electricity_C.CreateDefault();
            
            Output_Out = __O__;
        }
        
        /// <summary>
        /// Obtains the BumpType default through the shared CreateDefault_Generic helper instead of
        /// returning a value built here. What the caller gets therefore depends on that helper.
        /// </summary>
        public static void CreateDefault(out global::VL.Stride.TextureFX.BumpType Output_Out)
        {
            var __O__ = default(global::VL.Stride.TextureFX.BumpType);
            // Output_Out ends up holding whatever CreateDefault_Generic assigns, because C#
            // requires a method to assign its out parameter before it returns.
            _CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic(out __O__);
            
            Output_Out = __O__;
        }
        
        /// <summary>
        /// Same pattern for ChannelKeyingType. Only the type argument, inferred from the out
        /// variable's type, differs in the generic call.
        /// </summary>
        public static void CreateDefault(out global::VL.Stride.TextureFX.ChannelKeyingType Output_Out)
        {
            var __O__ = default(global::VL.Stride.TextureFX.ChannelKeyingType);
            _CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic(out __O__);
            
            Output_Out = __O__;
        }
        
        public static void CreateDefault(out global::VL.Stride.TextureFX.ConvertColorType Output_Out)
        {
            var __O__ = default(global::VL.Stride.TextureFX.ConvertColorType);
            _CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic(out __O__);
            
            Output_Out = __O__;
        }
        
        /// <summary>
        /// For CoordinatesType, the generic type argument is inferred from __O__, so declaring
        /// __O__ with the matching type is what routes the call to the right instantiation.
        /// </summary>
        public static void CreateDefault(out global::VL.Stride.TextureFX.CoordinatesType Output_Out)
        {
            var __O__ = default(global::VL.Stride.TextureFX.CoordinatesType);
            _CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic(out __O__);
            
            Output_Out = __O__;
        }
        
        public static void CreateDefault(out global::VL.Stride.TextureFX.GlowType Output_Out)
        {
            var __O__ = default(global::VL.Stride.TextureFX.GlowType);
            _CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic(out __O__);
            
            Output_Out = __O__;
        }
        
        public static void CreateDefault(out global::VL.Stride.TextureFX.LevelsClampType Output_Out)
        {
            var __O__ = default(global::VL.Stride.TextureFX.LevelsClampType);
            _CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic(out __O__);
            
            Output_Out = __O__;
        }
        
        /// <summary>
        /// LomographType follows the same two steps: obtain the value from the generic helper, then
        /// assign it to the out parameter.
        /// </summary>
        public static void CreateDefault(out global::VL.Stride.TextureFX.LomographType Output_Out)
        {
            var __O__ = default(global::VL.Stride.TextureFX.LomographType);
            _CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic(out __O__);
            
            Output_Out = __O__;
        }
        
        public static void CreateDefault(out global::VL.Stride.TextureFX.MapColorType Output_Out)
        {
            var __O__ = default(global::VL.Stride.TextureFX.MapColorType);
            _CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic(out __O__);
            
            Output_Out = __O__;
        }
        
        public static void CreateDefault(out global::VL.Stride.TextureFX.TunnelType Output_Out)
        {
            var __O__ = default(global::VL.Stride.TextureFX.TunnelType);
            _CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic(out __O__);
            
            Output_Out = __O__;
        }
        
        /// <summary>
        /// BlurPasses uses the same helper as the other twelve types, so changing how defaults are
        /// produced for all of them happens in that one place.
        /// </summary>
        public static void CreateDefault(out global::VL.Stride.TextureFX.BlurPasses Output_Out)
        {
            var __O__ = default(global::VL.Stride.TextureFX.BlurPasses);
            _CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic(out __O__);
            
            Output_Out = __O__;
        }
        
        public static void CreateDefault(out global::VL.Stride.TextureFX.HaloType Output_Out)
        {
            var __O__ = default(global::VL.Stride.TextureFX.HaloType);
            _CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic(out __O__);
            
            Output_Out = __O__;
        }
        
        public static void CreateDefault(out global::VL.Stride.TextureFX.NoiseType Output_Out)
        {
            var __O__ = default(global::VL.Stride.TextureFX.NoiseType);
            _CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic(out __O__);
            
            Output_Out = __O__;
        }
        
        /// <summary>
        /// PaletteType is the last CreateDefault overload. Like the other generic-helper overloads,
        /// it leaves the value exactly as the helper produced it.
        /// </summary>
        public static void CreateDefault(out global::VL.Stride.TextureFX.PaletteType Output_Out)
        {
            var __O__ = default(global::VL.Stride.TextureFX.PaletteType);
            _CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic(out __O__);
            
            Output_Out = __O__;
        }
    }
}
