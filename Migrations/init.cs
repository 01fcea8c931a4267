/*
 * Defines the PostgreSQL schema behind VallarioDBContext. Up creates the ASP.NET Core Identity
 * tables, with Agent stored in AspNetUsers, plus the tables for authors, categories, books,
 * shifts, users and transactions. Down removes them, and BuildTargetModel describes the EF model
 * the database matches once Up has run. Up creates every table after the tables its foreign keys
 * point to and adds indexes only after all tables exist. Down drops each table only after every
 * table that references it. Identity tables use text keys, domain tables use uuid keys, and the
 * claim tables use integer identity keys.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
using Vallario.Context;

#nullable disable

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace Vallario.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(VallarioDBContext))]
    [Migration("20240712174539_init")]
    public class init : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Roles keep a text Id because the context uses the default string-keyed IdentityRole.
            // NormalizedName, at most 256 characters, is the value role lookups match, and
            // RoleNameIndex later makes it unique.
            migrationBuilder.CreateTable(
                name: "AspNetRoles",
                columns: table => new
                {
                    Id = table.Column<string>(type: "text", nullable: false),
                    Name = table.Column<string>(type: "character varying(256)", maxLength: 256, nullable: true),
                    NormalizedName = table.Column<string>(type: "character varying(256)", maxLength: 256, nullable: true),
                    ConcurrencyStamp = table.Column<string>(type: "text", nullable: true)
                },
                constraints: table =>
                {
                    // Nothing in the table enforces ConcurrencyStamp. EF compares it on update
                    // only because the model below marks it as a concurrency token.
                    table.PrimaryKey("PK_AspNetRoles", x => x.Id);
                });

            // Authors and Categories have no foreign keys, so they can come first. Books, created
            // later, references both.
            migrationBuilder.CreateTable(
                name: "Authors",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uuid", nullable: false),
                    AuthorName = table.Column<string>(type: "text", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Authors", x => x.Id);
                });

            // Category names are required text with no uniqueness constraint, so two categories
            // may share a name. The same holds for AuthorName in Authors.
            migrationBuilder.CreateTable(
                name: "Categories",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uuid", nullable: false),
                    CategoryName = table.Column<string>(type: "text", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Categories", x => x.Id);
                });

            // Shift times are PostgreSQL interval columns holding TimeSpan values, such as
            // 09:00:00, and they carry no date. The schema does not require EndTime to be after
            // StartTime; ShiftController.AddShift checks that before calling the service.
            migrationBuilder.CreateTable(
                name: "Shifts",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uuid", nullable: false),
                    ShiftName = table.Column<string>(type: "text", nullable: false),
                    StartTime = table.Column<TimeSpan>(type: "interval", nullable: false),
                    EndTime = table.Column<TimeSpan>(type: "interval", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Shifts", x => x.Id);
                });

            // This Users table is separate from Identity's AspNetUsers. It has a uuid key, no
            // password or login columns, and no foreign key to or from AspNetUsers; only
            // Transactions points at it.
            migrationBuilder.CreateTable(
                name: "Users",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uuid", nullable: false),
                    UserName = table.Column<string>(type: "text", nullable: false),
                    UserAddress = table.Column<string>(type: "text", nullable: true),
                    UserPhoneNumber = table.Column<string>(type: "text", nullable: false),
                    UserBirthDate = table.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    UserGender = table.Column<bool>(type: "boolean", nullable: false),
                    UserAge = table.Column<int>(type: "integer", nullable: false),
                    UserPhoto = table.Column<string>(type: "text", nullable: true)
                },
                constraints: table =>
                {
                    // UserBirthDate is a timestamp without time zone, so a birth date is stored
                    // with a time part and no offset. The time is midnight when the value comes
                    // through the profile's DateOnly converter.
                    table.PrimaryKey("PK_Users", x => x.Id);
                });

            // Role claims form the first table with a foreign key, pointing to AspNetRoles above.
            // Its Id is an identity column generated by default, so PostgreSQL fills it when an
            // insert leaves it out but still accepts an explicit value.
            migrationBuilder.CreateTable(
                name: "AspNetRoleClaims",
                columns: table => new
                {
                    Id = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    RoleId = table.Column<string>(type: "text", nullable: false),
                    ClaimType = table.Column<string>(type: "text", nullable: true),
                    ClaimValue = table.Column<string>(type: "text", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_AspNetRoleClaims", x => x.Id);
                    // The cascade removes a role's claims together with the role.
                    table.ForeignKey(
                        name: "FK_AspNetRoleClaims_AspNetRoles_RoleId",
                        column: x => x.RoleId,
                        principalTable: "AspNetRoles",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // Books needs Authors and Categories to exist already because of its two required
            // foreign keys. PublishDate is stored without a time zone.
            migrationBuilder.CreateTable(
                name: "Books",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uuid", nullable: false),
                    BookName = table.Column<string>(type: "text", nullable: false),
                    AuthorId = table.Column<Guid>(type: "uuid", nullable: false),
                    CategoryId = table.Column<Guid>(type: "uuid", nullable: false),
                    PublishDate = table.Column<DateTime>(type: "timestamp without time zone", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Books", x => x.Id);
                    // Deleting an author deletes their books and, through
                    // FK_Transactions_Books_BookId, every transaction on those books.
                    table.ForeignKey(
                        name: "FK_Books_Authors_AuthorId",
                        column: x => x.AuthorId,
                        principalTable: "Authors",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // Categories cascade the same way: removing one category removes all its books
                    // and their transactions within the same delete statement.
                    table.ForeignKey(
                        name: "FK_Books_Categories_CategoryId",
                        column: x => x.CategoryId,
                        principalTable: "Categories",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // AspNetUsers holds Agent rows: the standard Identity user columns plus AgentName and
            // a required ShiftId. An agent therefore cannot be inserted without an existing shift.
            migrationBuilder.CreateTable(
                name: "AspNetUsers",
                columns: table => new
                {
                    Id = table.Column<string>(type: "text", nullable: false),
                    AgentName = table.Column<string>(type: "text", nullable: false),
                    ShiftId = table.Column<Guid>(type: "uuid", nullable: false),
                    UserName = table.Column<string>(type: "character varying(256)", maxLength: 256, nullable: true),
                    NormalizedUserName = table.Column<string>(type: "character varying(256)", maxLength: 256, nullable: true),
                    Email = table.Column<string>(type: "character varying(256)", maxLength: 256, nullable: true),
                    NormalizedEmail = table.Column<string>(type: "character varying(256)", maxLength: 256, nullable: true),
                    EmailConfirmed = table.Column<bool>(type: "boolean", nullable: false),
                    PasswordHash = table.Column<string>(type: "text", nullable: true),
                    SecurityStamp = table.Column<string>(type: "text", nullable: true),
                    ConcurrencyStamp = table.Column<string>(type: "text", nullable: true),
                    PhoneNumber = table.Column<string>(type: "text", nullable: true),
                    PhoneNumberConfirmed = table.Column<bool>(type: "boolean", nullable: false),
                    TwoFactorEnabled = table.Column<bool>(type: "boolean", nullable: false),
                    LockoutEnd = table.Column<DateTimeOffset>(type: "timestamp with time zone", nullable: true),
                    LockoutEnabled = table.Column<bool>(type: "boolean", nullable: false),
                    AccessFailedCount = table.Column<int>(type: "integer", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_AspNetUsers", x => x.Id);
                    // Because of this cascade, deleting a shift deletes its agents along with
                    // their claims, logins, role links and tokens.
                    // FK_Transactions_AspNetUsers_AgentId has no cascade, though, so if any of
                    // those agents has a transaction the whole delete fails instead.
                    table.ForeignKey(
                        name: "FK_AspNetUsers_Shifts_ShiftId",
                        column: x => x.ShiftId,
                        principalTable: "Shifts",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // User claims use an integer identity key like role claims. One agent can have any
            // number of claims, including repeated type and value pairs, because only Id is
            // unique.
            migrationBuilder.CreateTable(
                name: "AspNetUserClaims",
                columns: table => new
                {
                    Id = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    UserId = table.Column<string>(type: "text", nullable: false),
                    ClaimType = table.Column<string>(type: "text", nullable: true),
                    ClaimValue = table.Column<string>(type: "text", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_AspNetUserClaims", x => x.Id);
                    table.ForeignKey(
                        name: "FK_AspNetUserClaims_AspNetUsers_UserId",
                        column: x => x.UserId,
                        principalTable: "AspNetUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // Login rows tie an external provider key to an agent. ProviderDisplayName is the only
            // optional column.
            migrationBuilder.CreateTable(
                name: "AspNetUserLogins",
                columns: table => new
                {
                    LoginProvider = table.Column<string>(type: "text", nullable: false),
                    ProviderKey = table.Column<string>(type: "text", nullable: false),
                    ProviderDisplayName = table.Column<string>(type: "text", nullable: true),
                    UserId = table.Column<string>(type: "text", nullable: false)
                },
                constraints: table =>
                {
                    // The key of LoginProvider and ProviderKey lets one external account belong to
                    // at most one agent, while an agent may still have several logins.
                    table.PrimaryKey("PK_AspNetUserLogins", x => new { x.LoginProvider, x.ProviderKey });
                    table.ForeignKey(
                        name: "FK_AspNetUserLogins_AspNetUsers_UserId",
                        column: x => x.UserId,
                        principalTable: "AspNetUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // Role assignments form a join table between agents and roles with no columns of its
            // own.
            migrationBuilder.CreateTable(
                name: "AspNetUserRoles",
                columns: table => new
                {
                    UserId = table.Column<string>(type: "text", nullable: false),
                    RoleId = table.Column<string>(type: "text", nullable: false)
                },
                constraints: table =>
                {
                    // The composite key lets a role be assigned to an agent only once; a second
                    // identical row violates the key.
                    table.PrimaryKey("PK_AspNetUserRoles", x => new { x.UserId, x.RoleId });
                    // Deleting either side removes the assignment, so deleting a role strips it
                    // from every agent that had it.
                    table.ForeignKey(
                        name: "FK_AspNetUserRoles_AspNetRoles_RoleId",
                        column: x => x.RoleId,
                        principalTable: "AspNetRoles",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_AspNetUserRoles_AspNetUsers_UserId",
                        column: x => x.UserId,
                        principalTable: "AspNetUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            migrationBuilder.CreateTable(
                name: "AspNetUserTokens",
                columns: table => new
                {
                    UserId = table.Column<string>(type: "text", nullable: false),
                    LoginProvider = table.Column<string>(type: "text", nullable: false),
                    Name = table.Column<string>(type: "text", nullable: false),
                    Value = table.Column<string>(type: "text", nullable: true)
                },
                constraints: table =>
                {
                    // The token key of agent, provider and token name allows at most one stored
                    // value per provider and name for each agent.
                    table.PrimaryKey("PK_AspNetUserTokens", x => new { x.UserId, x.LoginProvider, x.Name });
                    table.ForeignKey(
                        name: "FK_AspNetUserTokens_AspNetUsers_UserId",
                        column: x => x.UserId,
                        principalTable: "AspNetUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // Transactions is created last because it references three tables: AspNetUsers through
            // a nullable text AgentId, and Books and Users through required uuids. TransactionType
            // and TBookState are plain boolean flags with no constraint on them.
            migrationBuilder.CreateTable(
                name: "Transactions",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uuid", nullable: false),
                    TransactionType = table.Column<bool>(type: "boolean", nullable: false),
                    UserId = table.Column<Guid>(type: "uuid", nullable: false),
                    BookId = table.Column<Guid>(type: "uuid", nullable: false),
                    AgentId = table.Column<string>(type: "text", nullable: true),
                    TransactionDate = table.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    RentalStartDate = table.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    RentalEndDate = table.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    TBookState = table.Column<bool>(type: "boolean", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Transactions", x => x.Id);
                    // This is the only foreign key in Up declared without onDelete, so it takes
                    // ReferentialAction.NoAction. PostgreSQL refuses to delete an agent that any
                    // transaction still names, while a transaction with a null AgentId needs no
                    // agent at all.
                    table.ForeignKey(
                        name: "FK_Transactions_AspNetUsers_AgentId",
                        column: x => x.AgentId,
                        principalTable: "AspNetUsers",
                        principalColumn: "Id");
                    table.ForeignKey(
                        name: "FK_Transactions_Books_BookId",
                        column: x => x.BookId,
                        principalTable: "Books",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // Deleting a row in Users likewise deletes all of that user's transactions,
                    // just as deleting a book deletes its own.
                    table.ForeignKey(
                        name: "FK_Transactions_Users_UserId",
                        column: x => x.UserId,
                        principalTable: "Users",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // PostgreSQL does not index referencing columns on its own. Here each foreign key
            // column that does not lead a primary key gets an index, which keeps joins and cascade
            // deletes from scanning the whole child table.
            migrationBuilder.CreateIndex(
                name: "IX_AspNetRoleClaims_RoleId",
                table: "AspNetRoleClaims",
                column: "RoleId");

            // RoleNameIndex is unique on NormalizedName, so two roles cannot share a normalized
            // name. PostgreSQL unique indexes treat NULLs as distinct, so several roles with no
            // normalized name are still allowed.
            migrationBuilder.CreateIndex(
                name: "RoleNameIndex",
                table: "AspNetRoles",
                column: "NormalizedName",
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_AspNetUserClaims_UserId",
                table: "AspNetUserClaims",
                column: "UserId");

            migrationBuilder.CreateIndex(
                name: "IX_AspNetUserLogins_UserId",
                table: "AspNetUserLogins",
                column: "UserId");

            // AspNetUserRoles gets no index on UserId because UserId already leads its primary
            // key, which serves lookups of one agent's roles. RoleId needs its own index for the
            // reverse lookup.
            migrationBuilder.CreateIndex(
                name: "IX_AspNetUserRoles_RoleId",
                table: "AspNetUserRoles",
                column: "RoleId");

            // EmailIndex is not unique, so the database lets two agents share an email. Only
            // Identity's own checks, if enabled, could prevent that.
            migrationBuilder.CreateIndex(
                name: "EmailIndex",
                table: "AspNetUsers",
                column: "NormalizedEmail");

            // The ShiftId index serves lookups of a shift's agents and the cascade that runs when
            // a shift is deleted.
            migrationBuilder.CreateIndex(
                name: "IX_AspNetUsers_ShiftId",
                table: "AspNetUsers",
                column: "ShiftId");

            // UserNameIndex makes normalized user names unique, which lets AuthController.SignIn
            // find at most one agent through FindByNameAsync.
            migrationBuilder.CreateIndex(
                name: "UserNameIndex",
                table: "AspNetUsers",
                column: "NormalizedUserName",
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_Books_AuthorId",
                table: "Books",
                column: "AuthorId");

            migrationBuilder.CreateIndex(
                name: "IX_Books_CategoryId",
                table: "Books",
                column: "CategoryId");

            // The AgentId index also speeds the NO ACTION check that PostgreSQL runs on
            // transactions whenever an agent is deleted.
            migrationBuilder.CreateIndex(
                name: "IX_Transactions_AgentId",
                table: "Transactions",
                column: "AgentId");

            migrationBuilder.CreateIndex(
                name: "IX_Transactions_BookId",
                table: "Transactions",
                column: "BookId");

            migrationBuilder.CreateIndex(
                name: "IX_Transactions_UserId",
                table: "Transactions",
                column: "UserId");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down reverses Up. The five Identity child tables go first because they hold foreign
            // keys into AspNetRoles and AspNetUsers.
            migrationBuilder.DropTable(
                name: "AspNetRoleClaims");

            migrationBuilder.DropTable(
                name: "AspNetUserClaims");

            migrationBuilder.DropTable(
                name: "AspNetUserLogins");

            migrationBuilder.DropTable(
                name: "AspNetUserRoles");

            migrationBuilder.DropTable(
                name: "AspNetUserTokens");

            // Transactions must go before AspNetUsers, Books and Users, the three tables it
            // references.
            migrationBuilder.DropTable(
                name: "Transactions");

            // AspNetRoles can be dropped now that role claims and role assignments are gone.
            migrationBuilder.DropTable(
                name: "AspNetRoles");

            // AspNetUsers is dropped before Shifts because its ShiftId references Shifts.
            migrationBuilder.DropTable(
                name: "AspNetUsers");

            // Books goes before Authors and Categories, which it references.
            migrationBuilder.DropTable(
                name: "Books");

            migrationBuilder.DropTable(
                name: "Users");

            // Shifts, Authors and Categories come last because no remaining table references them.
            // Dropping a table also drops its indexes.
            migrationBuilder.DropTable(
                name: "Shifts");

            migrationBuilder.DropTable(
                name: "Authors");

            migrationBuilder.DropTable(
                name: "Categories");
        }

        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // Relational:MaxIdentifierLength 63 is PostgreSQL's limit on identifier length. EF
            // shortens any longer table, key or index name it derives so it fits.
            modelBuilder
                .HasAnnotation("ProductVersion", "10.0.15")
                .HasAnnotation("Relational:MaxIdentifierLength", 63);

            // UseIdentityByDefaultColumns makes identity-by-default the model-wide strategy for
            // generated integer keys. This matches the Npgsql:ValueGenerationStrategy annotation
            // on the claim tables in Up.
            NpgsqlModelBuilderExtensions.UseIdentityByDefaultColumns(modelBuilder);

            // Entities are named here by string type names, so this description stands apart from
            // the current entity classes. IdentityRole is the default role type of
            // IdentityDbContext.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityRole", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("text");

                    // IsConcurrencyToken makes EF add the original ConcurrencyStamp to the WHERE
                    // clause of updates and deletes. If the row was changed elsewhere after it was
                    // read, EF throws DbUpdateConcurrencyException.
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

                    b.HasIndex("NormalizedName")
                        .IsUnique()
                        .HasDatabaseName("RoleNameIndex");

                    // The (string)null second argument is a null schema, which leaves the table in
                    // the connection's default schema, where the domain tables without a schema
                    // also go.
                    b.ToTable("AspNetRoles", (string)null);
                });

            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityRoleClaim<string>", b =>
                {
                    // ValueGeneratedOnAdd tells EF the database supplies Id on insert. EF leaves
                    // Id out of the INSERT while it still holds the CLR default and reads the new
                    // value back.
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    NpgsqlPropertyBuilderExtensions.UseIdentityByDefaultColumn(b.Property<int>("Id"));

                    b.Property<string>("ClaimType")
                        .HasColumnType("text");

                    b.Property<string>("ClaimValue")
                        .HasColumnType("text");

                    // IsRequired matches the non-null RoleId column in Up. The foreign key itself
                    // is configured further down with the other relationships.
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

                    b.Property<string>("UserId")
                        .IsRequired()
                        .HasColumnType("text");

                    b.HasKey("Id");

                    b.HasIndex("UserId");

                    b.ToTable("AspNetUserClaims", (string)null);
                });

            // The login key is the string pair LoginProvider and ProviderKey, so EF identifies a
            // tracked login by that pair rather than by agent.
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

                    b.HasKey("UserId", "RoleId");

                    b.HasIndex("RoleId");

                    b.ToTable("AspNetUserRoles", (string)null);
                });

            // The model gives tokens no separate UserId index either, because their key already
            // begins with UserId.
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

                    b.HasKey("UserId", "LoginProvider", "Name");

                    b.ToTable("AspNetUserTokens", (string)null);
                });

            // Agent carries every Identity user column plus AgentName and ShiftId, since Agent is
            // the Identity user type of this context.
            modelBuilder.Entity("Vallario.DomainModel.Agent", b =>
                {
                    b.Property<string>("Id")
                        .HasColumnType("text");

                    b.Property<int>("AccessFailedCount")
                        .HasColumnType("integer");

                    // AgentName is required, so creating an agent through UserManager without one
                    // fails with a database not-null error when the row is saved.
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

                    // LockoutEnd is the only timestamp with time zone in the model, because
                    // Identity stores it as DateTimeOffset. Every domain date uses timestamp
                    // without time zone.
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

                    // ShiftId is a plain uuid property. Its required relationship to Shift is set
                    // up in the relationship section below.
                    b.Property<Guid>("ShiftId")
                        .HasColumnType("uuid");

                    b.Property<bool>("TwoFactorEnabled")
                        .HasColumnType("boolean");

                    b.Property<string>("UserName")
                        .HasMaxLength(256)
                        .HasColumnType("character varying(256)");

                    b.HasKey("Id");

                    b.HasIndex("NormalizedEmail")
                        .HasDatabaseName("EmailIndex");

                    b.HasIndex("NormalizedUserName")
                        .IsUnique()
                        .HasDatabaseName("UserNameIndex");

                    b.HasIndex("ShiftId");

                    // ToTable maps Agent to AspNetUsers, so Identity's stores and this context's
                    // Agent queries read the same rows.
                    b.ToTable("AspNetUsers", (string)null);
                });

            // The domain Guid keys are ValueGeneratedOnAdd with no database default. EF therefore
            // assigns the Guid on the client when such an entity is added with its key unset.
            modelBuilder.Entity("Vallario.DomainModel.Author", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uuid");

                    b.Property<string>("AuthorName")
                        .IsRequired()
                        .HasColumnType("text");

                    b.HasKey("Id");

                    b.ToTable("Authors");
                });

            // Book stores AuthorId and CategoryId as required uuids. The mapping profile exposes
            // AuthorId to clients as BookDTO.AutherId.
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

                    // PublishDate is a full timestamp rather than a date, so any time part is
                    // stored as well.
                    b.Property<DateTime>("PublishDate")
                        .HasColumnType("timestamp without time zone");

                    b.HasKey("Id");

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

            // Shift has no navigation to its agents: the Agent-to-Shift relationship below uses an
            // empty WithMany. A shift's agents are reached only by querying Agent by ShiftId.
            modelBuilder.Entity("Vallario.DomainModel.Shift", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uuid");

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

            // AgentId is the only optional foreign key among the domain entities, and it is typed
            // string to match the Identity user's text Id.
            modelBuilder.Entity("Vallario.DomainModel.Transaction", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uuid");

                    b.Property<string>("AgentId")
                        .HasColumnType("text");

                    b.Property<Guid>("BookId")
                        .HasColumnType("uuid");

                    // RentalStartDate and RentalEndDate are independent columns, and nothing in
                    // the model requires the end to follow the start.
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

                    b.Property<Guid>("UserId")
                        .HasColumnType("uuid");

                    b.HasKey("Id");

                    b.HasIndex("AgentId");

                    b.HasIndex("BookId");

                    b.HasIndex("UserId");

                    b.ToTable("Transactions");
                });

            // User stores UserAge as its own integer next to UserBirthDate, and the database does
            // not derive one from the other.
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

                    // UserName and UserPhoneNumber are the required text properties of User, while
                    // UserAddress and UserPhoto may be null.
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

            // The relationship section names each entity again to attach its foreign keys. A null
            // navigation name means the dependent has no property pointing to its principal.
            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityRoleClaim<string>", b =>
                {
                    // Role claims require a role and are deleted with it, matching
                    // FK_AspNetRoleClaims_AspNetRoles_RoleId in Up.
                    b.HasOne("Microsoft.AspNetCore.Identity.IdentityRole", null)
                        .WithMany()
                        .HasForeignKey("RoleId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Microsoft.AspNetCore.Identity.IdentityUserClaim<string>", b =>
                {
                    // Identity's user-side tables hang off Agent rather than the base
                    // IdentityUser, because Agent is the context's user type.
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
                    // Agent.Shift is a required navigation with cascade delete. When EF deletes a
                    // tracked Shift, it also marks that shift's tracked agents as deleted before
                    // the database cascade runs.
                    b.HasOne("Vallario.DomainModel.Shift", "Shift")
                        .WithMany()
                        .HasForeignKey("ShiftId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Shift");
                });

            modelBuilder.Entity("Vallario.DomainModel.Book", b =>
                {
                    // Author.Books and Book.Author are the two ends of one relationship. EF keeps
                    // AuthorId, Book.Author and the author's Books collection consistent as
                    // tracked entities change.
                    b.HasOne("Vallario.DomainModel.Author", "Author")
                        .WithMany("Books")
                        .HasForeignKey("AuthorId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // The category navigation keeps its lowercase name, which queries must use as
                    // written, for example Include(b => b.category).
                    b.HasOne("Vallario.DomainModel.Category", "category")
                        .WithMany("Books")
                        .HasForeignKey("CategoryId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Author");

                    b.Navigation("category");
                });

            modelBuilder.Entity("Vallario.DomainModel.Transaction", b =>
                {
                    // This relationship has no OnDelete and no IsRequired, so it is optional and
                    // uses EF's default ClientSetNull. Deleting a tracked agent sets AgentId to
                    // null on tracked transactions, while the database itself keeps NO ACTION.
                    b.HasOne("Vallario.DomainModel.Agent", "Agent")
                        .WithMany()
                        .HasForeignKey("AgentId");

                    // The Book and User relationships are required cascades with no collection on
                    // Book or User. A book's or user's transactions are found only by querying
                    // Transactions.
                    b.HasOne("Vallario.DomainModel.Book", "Book")
                        .WithMany()
                        .HasForeignKey("BookId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("Vallario.DomainModel.User", "User")
                        .WithMany()
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Agent");

                    b.Navigation("Book");

                    b.Navigation("User");
                });

            // Only Author and Category own collection navigations, both named Books. Agent, Book,
            // User and Shift have none for the relationships above.
            modelBuilder.Entity("Vallario.DomainModel.Author", b =>
                {
                    b.Navigation("Books");
                });

            modelBuilder.Entity("Vallario.DomainModel.Category", b =>
                {
                    b.Navigation("Books");
                });
#pragma warning restore 612, 618
        }
    }
}
