// Stand-in for LiveCharts.Configurations.Mappers and CartesianMapper<T>: turns a value object into chart X/Y; LiveCharts is not served here.
using System;

namespace LiveCharts.Configurations
{
    /// <summary>Non-generic access to a mapper, so the chart can map values whose type it does not know.</summary>
    internal interface IPointMapper
    {
        /// <summary>Maps item (at position index in its series) to X and Y; false if the item is not of the mapped type.</summary>
        bool TryMap(object item, int index, out double x, out double y);
    }

    public static class Mappers
    {
        /// <summary>A new mapper for values of type T; set the coordinates with X and Y.</summary>
        public static CartesianMapper<T> Xy<T>()
        {
            return new CartesianMapper<T>();
        }
    }

    /// <summary>Holds how to read X and Y from a T. Without an X function the point's index is used.</summary>
    public class CartesianMapper<T> : IPointMapper
    {
        private Func<T, double> _x;
        private Func<T, double> _y;

        public CartesianMapper<T> X(Func<T, double> x)
        {
            _x = x;
            return this;
        }

        public CartesianMapper<T> Y(Func<T, double> y)
        {
            _y = y;
            return this;
        }

        bool IPointMapper.TryMap(object item, int index, out double x, out double y)
        {
            x = index;
            y = 0.0;
            if (!(item is T value) || _y == null)
            {
                return false;
            }
            if (_x != null)
            {
                x = _x(value);
            }
            y = _y(value);
            return true;
        }
    }
}
