/*
 * Maps login, flight and reservation tables onto a SQLite database file through an Entity
 * Framework Core context, and defines the login and reservation entity classes.
 */
using MarocFlight.Models;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;

namespace MarocFlight.DAL
{
    public class dbMarocFlightEntities : DbContext
    {
        public DbSet<Tbl_Login> Tbl_Login { get; set; }
        public DbSet<Tbl_Vol> Tbl_Vol { get; set; }
        public DbSet<Tbl_ReservationDetails> Tbl_ReservationDetails { get; set; }

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            // Each instance configures itself here, so it can be created with the parameterless
            // constructor.
            optionsBuilder.UseSqlite("Data Source=|DataDirectory|BackEnd.db");
        }
    }

    public class Tbl_Login
    {
        [Key]
        public string Username { get; set; }
        public string Password { get; set; }
    }

    /// <summary>
    /// Adds nothing to Vol, so the table takes Vol's key and columns unchanged.
    /// </summary>
    public class Tbl_Vol : Vol
    {
    }

    public class Tbl_ReservationDetails
    {
        public int Id { get; set; }
        /// <summary>
        /// By naming convention this is the foreign key behind the Vol navigation.
        /// </summary>
        public int VolId { get; set; }
        public Tbl_Vol Vol { get; set; }
    }
}
