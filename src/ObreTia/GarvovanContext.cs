/*
 * Entity Framework context over the PostLine model that connects to SQL Server through
 * Registry.ConnectionString.
 */
using Microsoft.EntityFrameworkCore;
using ZallaDor.PostLine.DataEF.Models;
using System;

namespace ObreTia
{
    public class GarvovanContext : PostLineContext
    {
        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            // Options supplied from outside take precedence, and the 600-second command timeout
            // applies only when none were given.
            if (!optionsBuilder.IsConfigured)
            {
                optionsBuilder.UseSqlServer(Registry.ConnectionString, opts => opts.CommandTimeout((int)TimeSpan.FromMinutes(10).TotalSeconds));
            }
        }
    }
}
