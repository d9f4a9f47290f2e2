/*
 * Gives generic read, add, update and delete access to any table of the flight database. The unit
 * of work hands out a fresh repository on each call, and each repository creates its own context,
 * so repositories share no tracked state.
 */
using MarocFlight.DAL;
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.Linq;

namespace MarocFlight.Repository
{
    public class GenericUnitOfWork
    {
        public GenericRepository<T> GetRepositoryInstance<T>() where T : class
        {
            return new GenericRepository<T>();
        }
    }

    public class GenericRepository<T> where T : class
    {
        dbMarocFlightEntities db = new dbMarocFlightEntities();

        public List<T> GetAllRecords()
        {
            return db.Set<T>().ToList();
        }

        public T GetFirstorDefault(int id)
        {
            // Looks up by primary key and returns null when no row matches.
            return db.Find<T>(id);
        }

        public List<Tbl_ReservationDetails> GetReservation()
        {
            return db.Tbl_ReservationDetails.Include(x => x.Vol).ToList();
        }

        public void Add(T entity)
        {
            db.Add(entity);
            // Saving right away makes each write its own commit.
            db.SaveChanges();
        }

        public void Update(T entity)
        {
            db.Update(entity);
            db.SaveChanges();
        }

        public void Remove(T entity)
        {
            db.Remove(entity);
            db.SaveChanges();
        }
    }
}
