/*
 * EF Core context for components and binding inspection records; the services and the host's
 * schema creation take it from dependency injection.
 */
using Microsoft.EntityFrameworkCore;
using Zalvotia.Ics.Production.Components;
using Zalvotia.Ics.Production.Inspections;

namespace Zalvotia.Ics.Production.EntityFrameworkCore;

public class ProductionDbContext(DbContextOptions<ProductionDbContext> options) : DbContext(options)
{
    public DbSet<ProductionComponent> ProductionComponents { get; set; }

    public DbSet<ProductionInspectionBinding> ProductionInspectionBindings { get; set; }
}
