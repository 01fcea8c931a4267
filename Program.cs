/*
 * Configures and starts an ASP.NET Core web API backed by an Entity Framework context with
 * Identity, where requests authenticate with JWT bearer tokens. Services are registered on the
 * builder first, the app is built, then middleware is added in a fixed order before controllers
 * are mapped and the server runs. Service, repository, token and unit-of-work interfaces are
 * registered as transient, so each resolution gets a new instance.
 */
using Vallario.Automapper;
using Vallario.Context;
using Vallario.DomainModel;
using Vallario.Repositories;
using Vallario.Repositories.Interfaces;
using Vallario.Services;
using Vallario.Services.Interfaces;
using Vallario.UnitOfWork;
using Microsoft.AspNetCore.Authentication.JwtBearer;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Identity;
using Microsoft.EntityFrameworkCore;
using Microsoft.IdentityModel.Tokens;
using Microsoft.OpenApi.Models;
using System.Text;
using System.Text.Json.Serialization;

class Program
{
    static void Main(string[] args)
    {
        // PostgreSQL stands in for SQL Server: DateTime values are stored as "timestamp without time zone".
        AppContext.SetSwitch("Npgsql.EnableLegacyTimestampBehavior", true);
        // The legacy timestamp switch is set before the builder exists, so it is already in place
        // when the database provider is first used.
        var builder = WebApplication.CreateBuilder(args);

        builder.Services.AddControllers();
        builder.Services.Configure<JsonOptions>(options =>
        {
            options.JsonSerializerOptions.Converters.Add(new TimeSpanConverter());
            // When serialized objects refer back to each other, the repeated reference is written
            // as null instead of failing with a cycle error.
            options.JsonSerializerOptions.ReferenceHandler = ReferenceHandler.IgnoreCycles;
        });
        builder.Services.AddEndpointsApiExplorer();

        builder.Services.AddSwaggerGen(option =>
        {
            option.AddSecurityDefinition(
                "Bearer",
                new OpenApiSecurityScheme
                {
                    In = ParameterLocation.Header,
                    Description = "Please enter a valid token",
                    Name = "Authorization",
                    Type = SecuritySchemeType.Http,
                    BearerFormat = "JWT",
                    Scheme = "Bearer"
                }
            );
            // The security requirement applies the Bearer scheme to every operation, so the
            // Swagger UI sends the entered token in the Authorization header.
            option.AddSecurityRequirement(
                new OpenApiSecurityRequirement
                {
                    {
                        new OpenApiSecurityScheme
                        {
                            Reference = new OpenApiReference
                            {
                                Type = ReferenceType.SecurityScheme,
                                Id = "Bearer"
                            }
                        },
                        new string[] { }
                    }
                }
            );
        });

        // No options are passed here, so the provider and connection must come from the context
        // type itself.
        builder.Services.AddDbContext<VallarioDBContext>();

        builder.Services
            .AddIdentity<Agent, IdentityRole>(options =>
            {
                // A password such as "abc12!" passes these two rules: it has six characters and
                // one non-alphanumeric character.
                options.Password.RequiredLength = 6;
                options.Password.RequireNonAlphanumeric = true;
            })
            .AddEntityFrameworkStores<VallarioDBContext>()
            .AddDefaultTokenProviders();

        // The same symmetric key must be used to sign tokens, or validation below rejects them.
        var key = new SymmetricSecurityKey(
            Encoding.UTF8.GetBytes(
                "PLACEHOLDER_SIGNING_KEY_PLACEHOLDER_SIGNING_KEY_PLACEHOLDER_SIGNING_KEY_PLACEHOLDER"
            )
        );
        builder.Services
            .AddAuthentication(options =>
            {
                options.DefaultAuthenticateScheme = JwtBearerDefaults.AuthenticationScheme; //asami a3maliat loz ntla3 for from server
                options.DefaultChallengeScheme = JwtBearerDefaults.AuthenticationScheme;
            })
            .AddJwtBearer(options =>
            {
                // A token is accepted only if it carries an expiry, its issuer is exactly
                // "book-rental-issuer", its audience is exactly "a", and its signature matches the
                // key.
                options.TokenValidationParameters = new TokenValidationParameters
                {
                    IssuerSigningKey = key,
                    ValidateIssuer = true, //zayed security wbyzabat y3ni
                    RequireExpirationTime = true,
                    ValidateIssuerSigningKey = true,
                    ValidIssuer = "book-rental-issuer",
                    ValidAudience = "a",
                    ValidateAudience = true //zayed security wbyzabat y3ni
                };
            });

        // Transient services and repositories each get their own instance. Any sharing of the
        // database context between them depends on its registered lifetime.
        builder.Services.AddTransient<IAuthService, AuthService>();
        builder.Services.AddTransient<IAgentService, AgentService>();
        builder.Services.AddTransient<IAuthorService, AuthorService>();
        builder.Services.AddTransient<IBookService, BookService>();
        builder.Services.AddTransient<ICategoryService, CategoryService>();
        builder.Services.AddTransient<IShiftService, ShiftService>();
        builder.Services.AddTransient<ITransactionService, TransactionService>();
        builder.Services.AddTransient<IUserService, UserService>();

        builder.Services.AddTransient<IAgentRepository, AgentRepository>();
        builder.Services.AddTransient<IAuthorRepository, AuthorRepository>();
        builder.Services.AddTransient<IBookRepository, BookRepository>();
        builder.Services.AddTransient<ICategoryRepository, CategoryRepository>();
        builder.Services.AddTransient<IShiftRepository, ShiftRepository>();
        builder.Services.AddTransient<ITransactionRepository, TransactionRepository>();
        builder.Services.AddTransient<IUserRepository, UserRepository>();

        builder.Services.AddTransient<ITokenService, TokenService>();
        builder.Services.AddTransient<IUOW, UOW>();
        // Every AutoMapper profile in the assembly that contains this profile type is loaded.
        builder.Services.AddAutoMapper(typeof(AutoMapperConfigurationProfile).Assembly);

        var app = builder.Build();

        #region middlewares
        // Swagger JSON and the UI are exposed only in the Development environment.
        if (app.Environment.IsDevelopment())
        {
            app.UseSwagger();
            app.UseSwaggerUI();
        }

        app.UseHttpsRedirection();
        // Authentication must run before authorization, so the user from the bearer token is known
        // when authorization policies are checked.
        app.UseAuthentication();
        app.UseAuthorization();
        #endregion

        // Controllers are mapped after the middleware, so every controller request passes through
        // the pipeline above.
        app.MapControllers();

        app.Run();
    }
}
