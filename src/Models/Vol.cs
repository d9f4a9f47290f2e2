/*
 * Describes a flight by a numeric key plus departure and destination names.
 */
using System.ComponentModel.DataAnnotations;

namespace MarocFlight.Models
{
    public class Vol
    {
        [Key]
        public int VolId { get; set; }
        public string Depart { get; set; }
        public string Destination { get; set; }
    }
}
