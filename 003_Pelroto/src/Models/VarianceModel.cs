/*
 * Holds a property name together with two untyped values, valA and valB.
 */
namespace Pelroto.Models
{
    public class VarianceModel
    {
        public string Prop { get; set; }
        public object valA { get; set; }
        public object valB { get; set; }
    }
}
