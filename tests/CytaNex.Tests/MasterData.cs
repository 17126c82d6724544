using System;
using System.Linq;
using System.Linq.Expressions;
using CytaNex.BusinessLogic;
using Xunit;

namespace CytaNex.Tests
{
    /// <summary>The path a master-data form takes: a New… record from Init(), insert, read, update, delete.</summary>
    internal static class MasterData
    {
        // A form starts a new record with Init(), which gives every property its default.
        public static T New<T>(Action<T> set = null) where T : BaseInterFace, new()
        {
            var o = new T();
            o.Init();
            set?.Invoke(o);
            return o;
        }

        public static QueryCondition<T> Q<T, P>(Expression<Func<T, P>> key, P value) where T : class
        {
            var q = new QueryCondition<T>();
            q.addCondition<P>(key, Compare.Equal, value);
            return q;
        }

        // insert, read back by key and through DataQuery, update, read the change, delete, gone
        public static void Crud<T>(bool inserted, Func<T> get, Func<IQueryable<T>> query, Func<T, bool> update, Func<T, bool> updated, Func<T, bool> delete)
        {
            try
            {
                Assert.True(inserted);
                Assert.NotNull(get());
                Assert.Single(query());
                Assert.True(update(get()));
                Assert.True(updated(get()));
                Assert.True(updated(query().Single()));
            }
            finally { delete(get()); }
            Assert.Empty(query());
        }
    }
}
