/*
 * EF Core's migration tooling compares the current VallarioDBContext model with the model this
 * snapshot builds to work out what the next migration must change.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
using Vallario.Context;

#nullable disable

namespace Vallario.Migrations
{
    /// <summary>
    /// The attribute binds this snapshot to VallarioDBContext, so the tooling picks it for that
    /// context.
    /// </summary>
    [DbContext(typeof(VallarioDBContext))]
    class VallarioDBContextModelSnapshot : ModelSnapshot
    {
        /// <summary>
        /// EF Core's migration tooling calls BuildModel to rebuild the model that the last
        /// migration left behind. Entity types are named by string, so the model does not depend on
        /// the current CLR classes. The work runs in three passes: columns, keys, indexes and
        /// tables first; then relationships; then inverse navigations. Relationships come after the
        /// types because HasOne looks its target up by name. Editing this by hand changes what the
        /// next migration will add or drop.
        /// </summary>
        protected override void BuildModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // A MaxIdentifierLength of 63 matches PostgreSQL's identifier limit, so EF Core
            // shortens any longer table, column, key or index name to fit.
            modelBuilder
                .HasAnnotation("ProductVersion", "10.0.15")
                .HasAnnotation("Relational:MaxIdentifierLength", 63);

            // Integer keys marked ValueGeneratedOnAdd become GENERATED BY DEFAULT AS IDENTITY
            // columns. The database fills them in when no value is given, but an explicit value
            // can still be inserted.
            NpgsqlModelBuilderExtensions.UseIdentityByDefaultColumns(modelBuilder);

            // The role key is a text column with no value generation, so each role must carry its
            // Id before it is saved.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityRole", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("text");

                    // A concurrency token is compared in the WHERE clause of UPDATE and DELETE. If
                    // another writer has changed the stamp, no row matches and EF Core throws
                    // DbUpdateConcurrencyException.
                    b.Property<string>("ConcurrencyStamp")
                        .IsConcurrencyToken()
                        .HasColumnType("text");

                    b.Property<string>("Name")
                        .HasMaxLength(256)
                        .HasColumnType("character varying(256)");

                    b.Property<string>("NormalizedName")
                        .HasMaxLength(256)
                        .HasColumnType("character varying(256)");

                    b.HasKey("Id");

                    // The unique index makes the database reject a second role whose
                    // NormalizedName equals an existing one.
                    b.HasIndex("NormalizedName")
                        .IsUnique()
                        .HasDatabaseName("RoleNameIndex");

                    // The null schema leaves the table in the connection's default schema.
                    b.ToTable("AspNetRoles", (string)null);
                });

            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityRoleClaim<string>", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    // This repeats the model-wide identity setting for this one column, so the
                    // column stays an identity column even if the global strategy changes.
                    NpgsqlPropertyBuilderExtensions.UseIdentityByDefaultColumn(b.Property<int>("Id"));

                    b.Property<string>("ClaimType")
                        .HasColumnType("text");

                    b.Property<string>("ClaimValue")
                        .HasColumnType("text");

                    // RoleId is required and indexed here. The foreign key to AspNetRoles itself
                    // is declared in the relationship pass below.
                    b.Property<string>("RoleId")
                        .IsRequired()
                        .HasColumnType("text");

                    b.HasKey("Id");

                    b.HasIndex("RoleId");

                    b.ToTable("AspNetRoleClaims", (string)null);
                });

            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserClaim<string>", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    NpgsqlPropertyBuilderExtensions.UseIdentityByDefaultColumn(b.Property<int>("Id"));

                    b.Property<string>("ClaimType")
                        .HasColumnType("text");

                    b.Property<string>("ClaimValue")
                        .HasColumnType("text");

                    // UserId is a text column because it refers to the text Id of the Agent rows
                    // in AspNetUsers.
                    b.Property<string>("UserId")
                        .IsRequired()
                        .HasColumnType("text");

                    b.HasKey("Id");

                    b.HasIndex("UserId");

                    b.ToTable("AspNetUserClaims", (string)null);
                });

            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserLogin<string>", b =>
                {
                    b.Property<string>("LoginProvider")
                        .HasColumnType("text");

                    b.Property<string>("ProviderKey")
                        .HasColumnType("text");

                    b.Property<string>("ProviderDisplayName")
                        .HasColumnType("text");

                    b.Property<string>("UserId")
                        .IsRequired()
                        .HasColumnType("text");

                    // A login is identified by the pair of provider and provider key, so the same
                    // key may appear under two different providers.
                    b.HasKey("LoginProvider", "ProviderKey");

                    b.HasIndex("UserId");

                    b.ToTable("AspNetUserLogins", (string)null);
                });

            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserRole<string>", b =>
                {
                    b.Property<string>("UserId")
                        .HasColumnType("text");

                    b.Property<string>("RoleId")
                        .HasColumnType("text");

                    // The composite key already leads with UserId, so only RoleId gets its own
                    // index for lookups by role.
                    b.HasKey("UserId", "RoleId");

                    b.HasIndex("RoleId");

                    b.ToTable("AspNetUserRoles", (string)null);
                });

            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserToken<string>", b =>
                {
                    b.Property<string>("UserId")
                        .HasColumnType("text");

                    b.Property<string>("LoginProvider")
                        .HasColumnType("text");

                    b.Property<string>("Name")
                        .HasColumnType("text");

                    b.Property<string>("Value")
                        .HasColumnType("text");

                    // No separate UserId index is declared because UserId is the first column of
                    // the three-part key.
                    b.HasKey("UserId", "LoginProvider", "Name");

                    b.ToTable("AspNetUserTokens", (string)null);
                });

            // Agent is mapped to AspNetUsers, and the claim, login, user-role and token tables all
            // point at Agent. Agent therefore plays the Identity user in this model.
            modelBuilder.Entity("Vallario.DomainModel.Agent", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("text");

                    b.Property<int>("AccessFailedCount")
                        .HasColumnType("integer");

                    b.Property<string>("AgentName")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("ConcurrencyStamp")
                        .IsConcurrencyToken()
                        .HasColumnType("text");

                    b.Property<string>("Email")
                        .HasMaxLength(256)
                        .HasColumnType("character varying(256)");

                    b.Property<bool>("EmailConfirmed")
                        .HasColumnType("boolean");

                    b.Property<bool>("LockoutEnabled")
                        .HasColumnType("boolean");

                    // LockoutEnd is a nullable DateTimeOffset stored with time zone, so a null
                    // value means no lockout end is recorded.
                    b.Property<DateTimeOffset?>("LockoutEnd")
                        .HasColumnType("timestamp with time zone");

                    b.Property<string>("NormalizedEmail")
                        .HasMaxLength(256)
                        .HasColumnType("character varying(256)");

                    b.Property<string>("NormalizedUserName")
                        .HasMaxLength(256)
                        .HasColumnType("character varying(256)");

                    b.Property<string>("PasswordHash")
                        .HasColumnType("text");

                    b.Property<string>("PhoneNumber")
                        .HasColumnType("text");

                    b.Property<bool>("PhoneNumberConfirmed")
                        .HasColumnType("boolean");

                    b.Property<string>("SecurityStamp")
                        .HasColumnType("text");

                    // ShiftId is a non-nullable Guid, so every agent must belong to a shift. The
                    // relationship is declared in the second pass.
                    b.Property<Guid>("ShiftId")
                        .HasColumnType("uuid");

                    b.Property<bool>("TwoFactorEnabled")
                        .HasColumnType("boolean");

                    b.Property<string>("UserName")
                        .HasMaxLength(256)
                        .HasColumnType("character varying(256)");

                    b.HasKey("Id");

                    // EmailIndex is not unique, so two agents can share a normalized email at the
                    // database level. UserNameIndex below is unique.
                    b.HasIndex("NormalizedEmail")
                        .HasDatabaseName("EmailIndex");

                    b.HasIndex("NormalizedUserName")
                        .IsUnique()
                        .HasDatabaseName("UserNameIndex");

                    b.HasIndex("ShiftId");

                    b.ToTable("AspNetUsers", (string)null);
                });

            modelBuilder.Entity("Vallario.DomainModel.Author", b =>
                {
                    // A Guid key with ValueGeneratedOnAdd lets EF Core supply the Id on insert
                    // when it is left at Guid.Empty. The same pattern applies to Book, Category,
                    // Shift, Transaction and User.
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uuid");

                    b.Property<string>("AuthorName")
                        .IsRequired()
                        .HasColumnType("text");

                    b.HasKey("Id");

                    b.ToTable("Authors");
                });

            // Book has no Transaction column here because that property is NotMapped. The link
            // from a rental to its book lives only in Transactions.BookId.
            modelBuilder.Entity("Vallario.DomainModel.Book", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uuid");

                    b.Property<Guid>("AuthorId")
                        .HasColumnType("uuid");

                    b.Property<string>("BookName")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<Guid>("CategoryId")
                        .HasColumnType("uuid");

                    // PublishDate is stored without a time zone, so the offset and DateTime.Kind
                    // are not kept in the column.
                    b.Property<DateTime>("PublishDate")
                        .HasColumnType("timestamp without time zone");

                    b.HasKey("Id");

                    // Both foreign key columns are indexed, which serves joins and the cascade
                    // deletes declared below.
                    b.HasIndex("AuthorId");

                    b.HasIndex("CategoryId");

                    b.ToTable("Books");
                });

            modelBuilder.Entity("Vallario.DomainModel.Category", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uuid");

                    b.Property<string>("CategoryName")
                        .IsRequired()
                        .HasColumnType("text");

                    b.HasKey("Id");

                    b.ToTable("Categories");
                });

            modelBuilder.Entity("Vallario.DomainModel.Shift", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uuid");

                    // TimeSpan start and end times map to PostgreSQL interval columns, not clock
                    // times, so their values can exceed 24 hours.
                    b.Property<TimeSpan>("EndTime")
                        .HasColumnType("interval");

                    b.Property<string>("ShiftName")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<TimeSpan>("StartTime")
                        .HasColumnType("interval");

                    b.HasKey("Id");

                    b.ToTable("Shifts");
                });

            modelBuilder.Entity("Vallario.DomainModel.Transaction", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uuid");

                    // AgentId has no IsRequired, so it is a nullable text column and a transaction
                    // may exist without an agent.
                    b.Property<string>("AgentId")
                        .HasColumnType("text");

                    b.Property<Guid>("BookId")
                        .HasColumnType("uuid");

                    b.Property<DateTime>("RentalEndDate")
                        .HasColumnType("timestamp without time zone");

                    b.Property<DateTime>("RentalStartDate")
                        .HasColumnType("timestamp without time zone");

                    b.Property<bool>("TBookState")
                        .HasColumnType("boolean");

                    b.Property<DateTime>("TransactionDate")
                        .HasColumnType("timestamp without time zone");

                    b.Property<bool>("TransactionType")
                        .HasColumnType("boolean");

                    // UserId is a Guid that points at the Users table, not at the text-keyed
                    // agents in AspNetUsers.
                    b.Property<Guid>("UserId")
                        .HasColumnType("uuid");

                    b.HasKey("Id");

                    b.HasIndex("AgentId");

                    b.HasIndex("BookId");

                    b.HasIndex("UserId");

                    b.ToTable("Transactions");
                });

            // Users is a separate table from AspNetUsers, with its own Guid key. Only UserName and
            // UserPhoneNumber are required, while the address and photo can be null.
            modelBuilder.Entity("Vallario.DomainModel.User", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uuid");

                    b.Property<string>("UserAddress")
                        .HasColumnType("text");

                    b.Property<int>("UserAge")
                        .HasColumnType("integer");

                    b.Property<DateTime>("UserBirthDate")
                        .HasColumnType("timestamp without time zone");

                    b.Property<bool>("UserGender")
                        .HasColumnType("boolean");

                    b.Property<string>("UserName")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("UserPhoneNumber")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("UserPhoto")
                        .HasColumnType("text");

                    b.HasKey("Id");

                    b.ToTable("Users");
                });

            // A relationship with a null navigation name has no navigation property on either
            // side. Cascade means that deleting a role also deletes its role claims.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityRoleClaim<string>", b =>
                {
                    b.HasOne("Microsoft.AspNetCore.Identity.IdentityRole", null)
                        .WithMany()
                        .HasForeignKey("RoleId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserClaim<string>", b =>
                {
                    // Deleting an agent cascades to its claims, and the blocks that follow do the
                    // same for its logins, role links and tokens.
                    b.HasOne("Vallario.DomainModel.Agent", null)
                        .WithMany()
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserLogin<string>", b =>
                {
                    b.HasOne("Vallario.DomainModel.Agent", null)
                        .WithMany()
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // The role link table cascades from both sides, so deleting either a role or an agent
            // removes the matching link rows.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserRole<string>", b =>
                {
                    b.HasOne("Microsoft.AspNetCore.Identity.IdentityRole", null)
                        .WithMany()
                        .HasForeignKey("RoleId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("Vallario.DomainModel.Agent", null)
                        .WithMany()
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserToken<string>", b =>
                {
                    b.HasOne("Vallario.DomainModel.Agent", null)
                        .WithMany()
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Vallario.DomainModel.Agent", b =>
                {
                    // Cascade from Shift means that deleting a shift deletes every agent on it.
                    // Through the Identity cascades above, that also deletes those agents' claims,
                    // logins, role links and tokens.
                    b.HasOne("Vallario.DomainModel.Shift", "Shift")
                        .WithMany()
                        .HasForeignKey("ShiftId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Shift");
                });

            modelBuilder.Entity("Vallario.DomainModel.Book", b =>
                {
                    // Deleting an author deletes their books, and through the Book cascade below
                    // it also deletes those books' transactions. For example, an author with 2
                    // books of 3 transactions each removes 1 + 2 + 6 = 9 rows.
                    b.HasOne("Vallario.DomainModel.Author", "Author")
                        .WithMany("Books")
                        .HasForeignKey("AuthorId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // The navigation name is the lowercase category, as declared on Book. Renaming
                    // that property changes this string in the next snapshot.
                    b.HasOne("Vallario.DomainModel.Category", "category")
                        .WithMany("Books")
                        .HasForeignKey("CategoryId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Navigation registers the reference properties already named in HasOne, so EF
                    // Core can fix them up when it loads related rows.
                    b.Navigation("Author");

                    b.Navigation("category");
                });

            modelBuilder.Entity("Vallario.DomainModel.Transaction", b =>
                {
                    // No OnDelete is given for this optional link, so EF Core's ClientSetNull
                    // default applies. Tracked transactions get AgentId set to null when their
                    // agent is deleted, while the database constraint takes no action of its own.
                    b.HasOne("Vallario.DomainModel.Agent", "Agent")
                        .WithMany()
                        .HasForeignKey("AgentId");

                    // Deleting a book removes every transaction that refers to it.
                    b.HasOne("Vallario.DomainModel.Book", "Book")
                        .WithMany()
                        .HasForeignKey("BookId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Deleting a user likewise removes all of that user's transactions.
                    b.HasOne("Vallario.DomainModel.User", "User")
                        .WithMany()
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Agent");

                    b.Navigation("Book");

                    b.Navigation("User");
                });

            modelBuilder.Entity("Vallario.DomainModel.Author", b =>
                {
                    // This is the inverse collection named by WithMany("Books") in the Book block.
                    // It is declared last, once both ends of the relationship exist.
                    b.Navigation("Books");
                });

            modelBuilder.Entity("Vallario.DomainModel.Category", b =>
                {
                    // This is Category's inverse collection for the category link, so its cascade
                    // deletes a category's books and, through them, their transactions.
                    b.Navigation("Books");
                });
#pragma warning restore 612, 618
        }
    }
}
