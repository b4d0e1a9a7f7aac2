/*
 * Supplies int and float arithmetic and comparison as static members of one struct that implements
 * the adaptive math interfaces for those types. Every method copies its inputs into locals, passes
 * them to an operation in the core library, and hands that operation's out result back through its
 * own out parameter. Max, Min and Half call generic operations and name this same struct as a type
 * argument, which binds those operations to the interfaces listed on the struct. The other methods
 * call the fixed int or float operations directly. No state is kept between calls.
 */
namespace _VL_Stride_TextureFX_
{
    /// <summary>
    /// The struct has no fields and all its methods are static, so any instance behaves the same as
    /// any other.
    /// </summary>
    public struct __AdaptiveImplementations__HplBRXFgjfJPVyULDjUKiZ : 
    global::_CoreLibBasics_.Math.IAdaptiveMax<global::System.Int32>, 
    global::_CoreLibBasics_.Math.IAdaptiveOperatorGreater<global::System.Int32>, 
    global::_CoreLibBasics_.Math.IAdaptiveMin<global::System.Int32>, 
    global::_CoreLibBasics_.Math.IAdaptiveOperatorLess<global::System.Int32>, 
    global::_CoreLibBasics_.Math.IAdaptiveOperatorDivide<global::System.Single>, 
    global::_CoreLibBasics_.Math.IAdaptiveOne<global::System.Single>, 
    global::_CoreLibBasics_.Math.IAdaptiveOperatorMultiply<global::System.Single>, 
    global::_CoreLibBasics_.Math.IAdaptiveHalf<global::System.Single>, 
    global::_CoreLibBasics_.Math.IAdaptiveOperatorMultiply_Scale<global::System.Single>
    {
        public static void Max(int Input_In, int Input_2_In, out int Output_Out)
        {
            int left = default;
            left = Input_In;
            int right = default;
            right = Input_2_In;
            int result = default;
            
            // Naming this struct as the second type argument ties the generic Max to the int
            // interfaces implemented on this struct.
            global::_CoreLibBasics_.Math.Ranges.Generic._Operations_.Max<global::System.Int32, global::_VL_Stride_TextureFX_.__AdaptiveImplementations__HplBRXFgjfJPVyULDjUKiZ>(left, right, out result);
            Output_Out = result;
        }

        public static void OperatorGreater(int Input_In, int Input_2_In, out bool Result_Out)
        {
            int left = default;
            left = Input_In;
            int right = default;
            right = Input_2_In;
            bool result = default;
            
            // Unlike Max, the comparison goes straight to the fixed int operation, with no type
            // argument.
            global::_CoreLibBasics_.Primitive.Integer32._Operations_.OperatorGreater(left, right, out result);
            Result_Out = result;
        }

        public static void Min(int Input_In, int Input_2_In, out int Output_Out)
        {
            int left = default;
            left = Input_In;
            int right = default;
            right = Input_2_In;
            int result = default;
            
            // Same pattern as Max: the generic Min is given this struct as its type argument for
            // int.
            global::_CoreLibBasics_.Math.Ranges.Generic._Operations_.Min<global::System.Int32, global::_VL_Stride_TextureFX_.__AdaptiveImplementations__HplBRXFgjfJPVyULDjUKiZ>(left, right, out result);
            Output_Out = result;
        }

        public static void OperatorLess(int Input_In, int Input_2_In, out bool Result_Out)
        {
            int left = default;
            left = Input_In;
            int right = default;
            right = Input_2_In;
            bool result = default;
            
            global::_CoreLibBasics_.Primitive.Integer32._Operations_.OperatorLess(left, right, out result);
            Result_Out = result;
        }

        public static void OperatorDivide(float Input_In, float Input_2_In, out float Output_Out)
        {
            float left = default;
            left = Input_In;
            float right = default;
            right = Input_2_In;
            float result = default;
            
            // Division is passed through as is; this method does not check for a zero divisor, so
            // the float operation decides the result.
            global::_CoreLibBasics_.Primitive.Float32._Operations_.OperatorDivide(left, right, out result);
            Output_Out = result;
        }

        public static void One(out float One_Out)
        {
            float one = default;
            _CoreLibBasics_.Primitive.Float32._Operations_.One(out one);
            One_Out = one;
        }

        public static void OperatorMultiply(float Input_In, float Input_2_In, out float Output_Out)
        {
            float left = default;
            left = Input_In;
            float right = default;
            right = Input_2_In;
            float result = default;
            
            global::_CoreLibBasics_.Primitive.Float32._Operations_.OperatorMultiply(left, right, out result);
            Output_Out = result;
        }

        public static void Half(out float Half_Out)
        {
            float half = default;
            
            // Half takes no input; the generic operation produces it for float through this
            // struct, which also implements One, division and multiplication for float.
            global::_CoreLibBasics_.Math.Generic._Operations_.Half<global::System.Single, global::_VL_Stride_TextureFX_.__AdaptiveImplementations__HplBRXFgjfJPVyULDjUKiZ>(out half);
            Half_Out = half;
        }

        public static void OperatorMultiply_Scale(float Input_In, float Scalar_In, out float Output_Out)
        {
            float input = default;
            input = Input_In;
            float scalar = default;
            scalar = Scalar_In;
            float result = default;
            
            // The scalar comes in as a separate argument from the input, matching the shape of the
            // scale interface, even though both are float here.
            global::_CoreLibBasics_.Primitive.Float32._Operations_.OperatorMultiply_Scale(input, scalar, out result);
            Output_Out = result;
        }
    }
}
