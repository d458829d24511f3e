/*
 * Gives each test instance its own temporary SQLite file and context; NewContext opens another on
 * the same file to read past tracked objects, and Dispose deletes the file.
 */
using CORE.Infra.Data.Context;
using CORE.Infra.Data.Repositories;
using Microsoft.Data.Sqlite;
using System;
using System.IO;

namespace CORE.Tests
{
    public abstract class DatabaseTest : IDisposable
    {
        private readonly string _file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");
        protected readonly CoreContext _context;

        protected DatabaseTest()
        {
            _context = NewContext();
        }

        protected CoreContext NewContext()
        {
            return new CoreContext("Data Source=" + _file);
        }

        protected RepositoryBase<T> Repository<T>() where T : class
        {
            return new RepositoryBase<T>(_context);
        }

        public void Dispose()
        {
            _context.Dispose();
            // Pooled connections would hold the file open; clearing them lets the delete go
            // through.
            SqliteConnection.ClearAllPools();
            File.Delete(_file);
        }
    }
}
