/*
 * Holds a single Code string, captioned "Kod" by its Display attribute.
 */
using System.ComponentModel.DataAnnotations;

namespace Pelroto.Models
{
    public class YesNoModel
    {
        [Display(Name = "Kod")]
        public string Code { get; set; }
    }
}
