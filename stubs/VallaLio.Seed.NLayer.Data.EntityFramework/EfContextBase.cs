// Stand-in for the maker's framework VallaLio.Seed.NLayer.Data.EntityFramework, which can't be had.
using System.Data.Entity;

namespace VallaLio.Seed.NLayer.Data.EntityFramework
{
    /// <summary>
    /// Base of the application's Entity Framework contexts.
    /// </summary>
    public abstract class EfContextBase : DbContext
    {
    }
}
