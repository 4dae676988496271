/*
 * Design-time factory that Entity Framework Core tooling, such as migrations, uses to create a
 * TipBlogDbContext that connects to PostgreSQL through Npgsql.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Design;
using Microsoft.EntityFrameworkCore.Migrations;

namespace BlogTipSamples.DomainLayer
{
    using static System.Console;
    using System.Runtime.CompilerServices;

    public class TipBlogDbContextFactory : IDesignTimeDbContextFactory<TipBlogDbContext>
    {
        public TipBlogDbContext CreateDbContext(string[] args)
        {
            var optionsBuilder = new DbContextOptionsBuilder<TipBlogDbContext>();
            // The connection string is fixed, so the args passed in by the tooling are ignored.
            optionsBuilder.UseNpgsql("User ID=postgres;Password=<password>;Host=localhost;Port=5432;Database=blogdb;Pooling=true;");

            return new TipBlogDbContext(optionsBuilder.Options);
        }
    }


}
