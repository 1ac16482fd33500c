// Stands in for the Righthand.Immutable package: the optional-argument wrapper of generated Clone methods.
namespace Righthand.Immutable
{
    public readonly struct Param<T>
    {
        public T Value { get; }

        public Param(T value)
        {
            Value = value;
        }

        public static implicit operator Param<T>(T value) => new Param<T>(value);
    }
}
