using System.Runtime.InteropServices;

namespace Miteren
{
    /// <summary>
    /// One coordinate as the engine takes it, by value: an absolute position, an extent measured
    /// from the opposite edge, or Auto, which leaves that edge to the engine.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public readonly struct Pos
    {
        // The engine reads the kind as 0 absolute, 1 size, 2 auto.
        private const int KindAt = 0, KindSize = 1, KindAuto = 2;

        private readonly double value;
        private readonly int kind;

        private Pos(double value, int kind)
        {
            this.value = value;
            this.kind = kind;
        }

        public static Pos Auto => new Pos(0d, KindAuto);
        public static Pos At(double value) => new Pos(value, KindAt);
        public static Pos Size(double extent) => new Pos(extent, KindSize);

        public static explicit operator Pos(double value) => At(value);
    }
}
