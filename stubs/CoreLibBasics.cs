// Stand-in for the patching host's core library basics (_CoreLibBasics_): the primitive
// operations and the generic math helpers that the library calls. The generic helpers compute
// through their type argument, which supplies the steps as static members.
using System.Reflection;

namespace _CoreLibBasics_.Primitive
{
    public static class _Operations_
    {
        /// <summary>An enum's first declared member, zero where it declares none; else the type's default.</summary>
        public static void CreateDefault_Generic<T>(out T value)
        {
            var members = typeof(T).IsEnum ? typeof(T).GetFields(BindingFlags.Public | BindingFlags.Static) : [];
            value = members.Length > 0 ? (T)members[0].GetValue(null) : default;
        }
    }
}

namespace _CoreLibBasics_.Primitive.Boolean
{
    public static class _Operations_
    {
        public static void OR(bool input, bool input2, out bool output) => output = input || input2;

        public static void AND(bool input, bool input2, out bool output) => output = input && input2;
    }
}

namespace _CoreLibBasics_.Primitive.Integer32
{
    public static class _Operations_
    {
        public static void OperatorGreater(int input, int input2, out bool result) => result = input > input2;

        public static void OperatorLess(int input, int input2, out bool result) => result = input < input2;
    }
}

namespace _CoreLibBasics_.Primitive.Float32
{
    public static class _Operations_
    {
        public static void One(out float one) => one = 1f;

        public static void OperatorDivide(float input, float input2, out float output) => output = input / input2;

        public static void OperatorMultiply(float input, float input2, out float output) => output = input * input2;

        public static void OperatorMultiply_Scale(float input, float scalar, out float output) => output = input * scalar;
    }
}

namespace _CoreLibBasics_.Math
{
    public interface IAdaptiveMax<T>
    {
        static abstract void Max(T Input_In, T Input_2_In, out T Output_Out);
    }

    public interface IAdaptiveMin<T>
    {
        static abstract void Min(T Input_In, T Input_2_In, out T Output_Out);
    }

    public interface IAdaptiveOperatorGreater<T>
    {
        static abstract void OperatorGreater(T Input_In, T Input_2_In, out bool Result_Out);
    }

    public interface IAdaptiveOperatorLess<T>
    {
        static abstract void OperatorLess(T Input_In, T Input_2_In, out bool Result_Out);
    }

    public interface IAdaptiveOperatorDivide<T>
    {
        static abstract void OperatorDivide(T Input_In, T Input_2_In, out T Output_Out);
    }

    public interface IAdaptiveOne<T>
    {
        static abstract void One(out T One_Out);
    }

    public interface IAdaptiveOperatorMultiply<T>
    {
        static abstract void OperatorMultiply(T Input_In, T Input_2_In, out T Output_Out);
    }

    public interface IAdaptiveHalf<T>
    {
        static abstract void Half(out T Half_Out);
    }

    public interface IAdaptiveOperatorMultiply_Scale<T>
    {
        static abstract void OperatorMultiply_Scale(T Input_In, float Scalar_In, out T Output_Out);
    }
}

namespace _CoreLibBasics_.Math.Ranges.Generic
{
    public static class _Operations_
    {
        public static void Max<T, TAdaptive>(T input, T input2, out T output) where TAdaptive : IAdaptiveOperatorGreater<T>
        {
            TAdaptive.OperatorGreater(input, input2, out var greater);
            output = greater ? input : input2;
        }

        public static void Min<T, TAdaptive>(T input, T input2, out T output) where TAdaptive : IAdaptiveOperatorLess<T>
        {
            TAdaptive.OperatorLess(input, input2, out var less);
            output = less ? input : input2;
        }

        public static void Clamp<T, TAdaptive>(T input, T minimum, T maximum, out T output) where TAdaptive : IAdaptiveMax<T>, IAdaptiveMin<T>
        {
            TAdaptive.Max(input, minimum, out var atLeastMinimum);
            TAdaptive.Min(atLeastMinimum, maximum, out output);
        }
    }
}

namespace _CoreLibBasics_.Math.Generic
{
    public static class _Operations_
    {
        public static void Half<T, TAdaptive>(out T half) where TAdaptive : IAdaptiveOne<T>, IAdaptiveOperatorMultiply_Scale<T>
        {
            TAdaptive.One(out var one);
            TAdaptive.OperatorMultiply_Scale(one, 0.5f, out half);
        }
    }
}
