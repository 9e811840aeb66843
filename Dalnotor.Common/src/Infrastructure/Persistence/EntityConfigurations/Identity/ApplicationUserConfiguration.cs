/*
 * Maps the Identity user to its columns directly rather than through EntityBaseConfiguration, so
 * it sets its own key and auditing columns.
 */
namespace Dalnotor.Common.Infrastructure.Persistence.EntityConfigurations.Identity;

using Dalnotor.Common.Infrastructure.Persistence.Identity;
using Dalnotor.Common.Infrastructure.Persistence.ValueGenerators;
using Microsoft.AspNetCore.Identity;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

internal sealed class ApplicationUserConfiguration : IEntityTypeConfiguration<ApplicationUser>
{
    public void Configure(EntityTypeBuilder<ApplicationUser> builder)
    {
        builder.Property(u => u.Email).HasColumnType("text").IsRequired();
        builder.Property(u => u.UserName).HasColumnType("text").IsRequired();

        // Uniqueness is enforced on the normalized forms that Identity uses for lookups, not on
        // the raw UserName and Email values stored above.
        builder.HasIndex(e => e.NormalizedUserName)
            .IsUnique();
        builder.HasIndex(e => e.NormalizedEmail)
            .IsUnique();

        // Gender and FullName have no IsRequired, so either can be null.
        builder.Property(e => e.Gender).HasColumnType("text");
        builder.Property(e => e.FullName).HasColumnType("text");

        builder.HasKey(e => e.Id);
        // Unlike the base mapping, which never generates keys, here EF Core fills Id on add using
        // GuidVersion7ValueGenerator. An ApplicationUser can therefore be saved without setting
        // Id.
        builder.Property(e => e.Id).HasColumnType("uuid").ValueGeneratedOnAdd().HasValueGenerator<GuidVersion7ValueGenerator>();
        builder.Property(e => e.CreatedAt).HasColumnType("timestamptz").IsRequired();
        // The auditing columns repeat what the base class applies to IAuditable types, because
        // this class does not run that code.
        builder.Property(e => e.UpdatedAt).HasColumnType("timestamptz").IsRequired();
        builder.Property(e => e.CreatedBy).HasColumnType("text").IsRequired();
        builder.Property(e => e.UpdatedBy).HasColumnType("text").IsRequired();
    }
}
