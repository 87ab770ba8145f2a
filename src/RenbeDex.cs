using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace RenbeDex
{
    /// <summary>
    /// Integer values follow declaration order, so reordering changes stored numbers.
    /// </summary>
    public enum emWkOutputBaseAggRule { SimpleSum, SimpleAvg, WeightedAvg };
    public enum emWkOutputBaseOperator { add, subtract, multiply, divide };
}
