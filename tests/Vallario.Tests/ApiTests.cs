/*
 * End-to-end tests that start the whole web app in memory through WebApplicationFactory and drive
 * each controller route over HTTP, with JSON bodies or a multipart form. One fixture per class
 * wipes and migrates the database, and every test in the class shares it in whatever order xunit
 * runs them. The helpers create entities through the API under unique names from N. They then
 * recover ids by matching those names in list responses. Each assertion filters to rows its own
 * test made, or compares two reads of the same data. RentalSetup chains author, category, shift,
 * agent, reader and book, so each rental test starts from one call.
 */
using System.Net;
using System.Net.Http.Headers;
using System.Net.Http.Json;
using System.Text.Json;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Vallario.Context;
using Xunit;

namespace Vallario.Tests;

// Starts the program once, on a freshly migrated database named by appsettings.json.
public class AppFixture : IDisposable
{
    /// <summary>
    /// Tests also open DI scopes on its Services to read the database directly, as AddShift does.
    /// </summary>
    internal WebApplicationFactory<Program> Factory { get; } = new();
    public HttpClient Client { get; }

    public AppFixture()
    {
        // The DbContext is scoped, so it is resolved inside a scope, and disposing the scope
        // disposes the context before any request runs.
        using (var scope = Factory.Services.CreateScope())
        {
            var db = scope.ServiceProvider.GetRequiredService<VallarioDBContext>();
            // Dropping first means rows from an earlier run never leak in. Migrate, rather than
            // EnsureCreated, builds the schema through the migrations.
            db.Database.EnsureDeleted();
            db.Database.Migrate();
        }
        // The client is created after the reset, so the first request already sees the fresh
        // schema.
        Client = Factory.CreateClient();
    }

    /// <summary>
    /// Stopping the host leaves the database in place; the next run's EnsureDeleted clears it.
    /// </summary>
    public void Dispose() => Factory.Dispose();
}

public class ApiTests : IClassFixture<AppFixture>
{
    private readonly AppFixture _fixture;
    private readonly HttpClient _client;

    /// <summary>
    /// xunit makes a new ApiTests per test but passes the same AppFixture to each, so the client
    /// and the database are shared.
    /// </summary>
    public ApiTests(AppFixture fixture)
    {
        _fixture = fixture;
        _client = fixture.Client;
    }

    /// <summary>
    /// Appends the first 8 of the 32 hex digits of a new Guid, for example "shift" becomes
    /// "shift3f2a9c1b". This keeps names unique in the shared database, so the Single inside IdOf
    /// finds exactly one match.
    /// </summary>
    private static string N(string name) => name + Guid.NewGuid().ToString("N")[..8];

    private Task<HttpResponseMessage> Post(string url, object body) => _client.PostAsJsonAsync(url, body);

    /// <summary>
    /// The status is asserted before parsing, so a failing route shows up here as its status code
    /// rather than as a JSON error.
    /// </summary>
    private async Task<JsonElement> Get(string url)
    {
        var res = await _client.GetAsync(url);
        Assert.Equal(HttpStatusCode.OK, res.StatusCode);
        return await res.Content.ReadFromJsonAsync<JsonElement>();
    }

    /// <summary>
    /// Single throws when the value matches zero or several entries. Property names are camelCase,
    /// as the app serializes them.
    /// </summary>
    private static string IdOf(JsonElement list, string prop, string value) =>
        list.EnumerateArray().Single(e => e.GetProperty(prop).GetString() == value).GetProperty("id").GetString()!;

    /// <summary>
    /// Ids come back in the route's own order. Tests that do not depend on that order sort both
    /// sides with Order().
    /// </summary>
    private static string[] Ids(JsonElement list) =>
        list.EnumerateArray().Select(e => e.GetProperty("id").GetString()!).ToArray();

    // AddShift answers no id, and GetAllShifts needs an agent, who needs a shift: read it from the database.
    private async Task<string> AddShift(string start = "08:00:00", string end = "16:00:00")
    {
        var name = N("shift");
        // The default 08:00 to 16:00 span is eight hours, so it passes both checks in
        // ShiftService.AddShift.
        Assert.Equal(HttpStatusCode.OK, (await Post("api/Shift/AddShift", new { shiftName = name, startTime = start, endTime = end })).StatusCode);
        // A fresh scope gets a new context, which sees the row the request has already committed.
        using var scope = _fixture.Factory.Services.CreateScope();
        return scope.ServiceProvider.GetRequiredService<VallarioDBContext>().Shifts.Single(s => s.ShiftName == name).Id.ToString();
    }

    private Task<JsonElement> AllAgents() => Get("api/Agent/GetAllAgents");

    private async Task<string> Register(string shiftId)
    {
        // The same unique string serves as agent name, user name and the email's local part. The
        // fixed password is the one SignIn calls reuse later.
        var user = N("agent");
        // The shorthand shiftId member serializes as "shiftId", the name the register model binds.
        var res = await Post("api/Auth/register", new { agentName = user, email = user + "@test.io", userName = user, password = "Secret1!", shiftId });
        Assert.Equal(HttpStatusCode.OK, res.StatusCode);
        return user;
    }

    private async Task<string> SignIn(string user, string password)
    {
        var res = await Post("api/Auth/SignIn", new { userName = user, password });
        Assert.Equal(HttpStatusCode.OK, res.StatusCode);
        // The token is read from the response's "jwt" property.
        return (await res.Content.ReadFromJsonAsync<JsonElement>()).GetProperty("jwt").GetString()!;
    }

    /// <summary>
    /// Register returns no id, so the agent is found by userName in the full agent list.
    /// </summary>
    private async Task<string> AgentId(string user) => IdOf(await AllAgents(), "userName", user);

    private async Task<(string author, string category)> AddAuthorAndCategory()
    {
        var author = N("author");
        var category = N("category");
        // Both posts must succeed before the lists are read, or IdOf would find no match.
        Assert.Equal(HttpStatusCode.OK, (await Post("api/Author/AddAuthor", new { authorName = author })).StatusCode);
        Assert.Equal(HttpStatusCode.OK, (await Post("api/Category/AddCategory", new { categoryName = category })).StatusCode);
        return (IdOf(await Get("api/Author/GetAllAuthors"), "authorName", author),
                IdOf(await Get("api/Category/GetAllCategories"), "categoryName", category));
    }

    private async Task<string> AddBook(string authorId, string categoryId)
    {
        var name = N("book");
        var res = await Post("api/Book/AddBook", new { bookName = name, autherId = authorId, categoryId, publishDate = "1815-12-23" });
        Assert.Equal(HttpStatusCode.OK, res.StatusCode);
        // A page size of 1000 is far beyond the number of books these tests make, so page 1 holds
        // every book, the new one included.
        return IdOf(await Get("api/Book/GetAllBooks?pagesize=1000&pageno=1"), "bookName", name);
    }

    private async Task<HttpResponseMessage> AddUser(string name, string birthDate, bool photo = true)
    {
        // A multipart form is used because the route takes a file. The part names are the UserDTO
        // properties that form binding fills.
        var form = new MultipartFormDataContent
        {
            { new StringContent(name), "UserName" },
            { new StringContent("555-0100"), "UserPhoneNumber" },
            { new StringContent(birthDate), "UserBirthDate" },
            { new StringContent("true"), "UserGender" }
        };
        // Without this part UserPhoto stays null and UserService writes no file. The bytes are
        // plain text, so the photo test can read the saved file back as a string.
        if (photo)
            form.Add(new ByteArrayContent(System.Text.Encoding.UTF8.GetBytes("photo of " + name)), "UserPhoto", name + ".png");
        return await _client.PostAsync("api/User/AddUser", form);
    }

    private async Task<string> UserId(string name) => IdOf(await Get("api/User/GetAllUsers"), "userName", name);

    /// <summary>
    /// AddTrans checks availability only on bookId and the two rental dates. TransInShift filters
    /// through the agent's ShiftId, so Guid.Empty here does not affect it.
    /// </summary>
    private Task<HttpResponseMessage> Rent(string bookId, string userId, string agentId, string start, string end) =>
        Post("api/Transaction/AddTransAction", new
        {
            transactionType = true, userId, bookId, agentId, shiftId = Guid.Empty,
            transactionDate = "2026-12-24T10:00:00", rentalStartDate = start, rentalEndDate = end
        });

    // A book, a reader and an agent, ready for rentals.
    private async Task<(string book, string user, string agent, string shift)> RentalSetup()
    {
        // The order matters: the shift must exist before Register, and the author and category
        // before AddBook.
        var (author, category) = await AddAuthorAndCategory();
        var shift = await AddShift();
        var agent = await AgentId(await Register(shift));
        var user = N("reader");
        Assert.Equal(HttpStatusCode.OK, (await AddUser(user, "1990-01-01")).StatusCode);
        // Tuple elements are evaluated left to right, so the book is added before the user's id is
        // read.
        return (await AddBook(author, category), await UserId(user), agent, shift);
    }

    [Fact]
    public async Task GetAllAuthors_answers_200()
    {
        // No token and no data are needed for this route to answer 200.
        var res = await _client.GetAsync("api/Author/GetAllAuthors");
        Assert.Equal(HttpStatusCode.OK, res.StatusCode);
    }

    // Auth and agents

    [Fact]
    public async Task Register_then_SignIn_gives_a_token_that_GetAllShifts_accepts()
    {
        var shift = await AddShift();
        var user = await Register(shift);
        // Without a bearer header the route answers 401. The same request with the token from
        // SignIn then succeeds.
        Assert.Equal(HttpStatusCode.Unauthorized, (await _client.GetAsync("api/Shift/GetAllShifts")).StatusCode);
        var req = new HttpRequestMessage(HttpMethod.Get, "api/Shift/GetAllShifts");
        req.Headers.Authorization = new AuthenticationHeaderValue("Bearer", await SignIn(user, "Secret1!"));
        var res = await _client.SendAsync(req);
        Assert.Equal(HttpStatusCode.OK, res.StatusCode);
        // Other tests add shifts too, so the check is that this shift's id is in the list, not the
        // list's size.
        Assert.Contains(shift, Ids(await res.Content.ReadFromJsonAsync<JsonElement>()));
    }

    [Fact]
    public async Task Register_weak_password_and_SignIn_wrong_password_are_refused()
    {
        var shift = await AddShift();
        // "abc" is too short, and the body carries Identity's error code, which the next line
        // checks for.
        var weak = await Post("api/Auth/register", new { agentName = "w", email = "w@test.io", userName = N("weak"), password = "abc", shiftId = shift });
        Assert.Equal(HttpStatusCode.BadRequest, weak.StatusCode);
        Assert.Contains("PasswordTooShort", await weak.Content.ReadAsStringAsync());
        var user = await Register(shift);
        // A wrong password makes PasswordSignInAsync fail, so SignIn returns null and the route
        // answers 400.
        Assert.Equal(HttpStatusCode.BadRequest, (await Post("api/Auth/SignIn", new { userName = user, password = "Wrong1!" })).StatusCode);
    }

    [Fact]
    public async Task AddAgent_is_stored_and_read_by_id_and_in_the_list()
    {
        var shift = await AddShift();
        var name = N("added");
        // AddAgent stores an agent from a name and shift id only, with no password, through
        // AgentService.
        Assert.Equal(HttpStatusCode.OK, (await Post("api/Agent/AddAgent", new { agentName = name, shiftId = shift })).StatusCode);
        var id = IdOf(await AllAgents(), "agentName", name);
        var agent = await Get("api/Agent/GetAgentByID?agentId=" + id);
        Assert.Equal(name, agent.GetProperty("agentName").GetString());
        // A random Guid matches no agent, and the route answers 400 rather than 404.
        Assert.Equal(HttpStatusCode.BadRequest, (await _client.GetAsync("api/Agent/GetAgentByID?agentId=" + Guid.NewGuid())).StatusCode);
    }

    [Fact]
    public async Task Agent_routes_list_that_agents_rentals_and_books()
    {
        var (book, user, agent, _) = await RentalSetup();
        var (author, category) = await AddAuthorAndCategory();
        var book2 = await AddBook(author, category);
        // Two different books over the same dates are both accepted, because availability is
        // checked per book.
        Assert.Equal(HttpStatusCode.OK, (await Rent(book, user, agent, "2027-01-01", "2027-01-10")).StatusCode);
        Assert.Equal(HttpStatusCode.OK, (await Rent(book2, user, agent, "2027-01-01", "2027-01-10")).StatusCode);
        var trans = await Get("api/Agent/GetTransByAgent?id=" + agent);
        // Both sides are sorted because the query fixes no order.
        Assert.Equal(new[] { book, book2 }.Order(), trans.EnumerateArray().Select(t => t.GetProperty("bookId").GetString()).Order());
        // This route returns Book objects, so Ids yields book ids.
        Assert.Equal(new[] { book, book2 }.Order(), Ids(await Get("api/Agent/GetBooksReservedByAgent?id=" + agent)).Order());
        // An unknown agent gives an empty list, which the route answers with 400.
        Assert.Equal(HttpStatusCode.BadRequest, (await _client.GetAsync("api/Agent/GetTransByAgent?id=" + Guid.NewGuid())).StatusCode);
    }

    // Shifts

    [Fact]
    public async Task AddShift_refuses_an_end_before_the_start_and_a_shift_under_three_hours()
    {
        // An end of 08:00 before a start of 16:00 fails the first check in AddShift. The body is
        // the route's message text.
        var backwards = await Post("api/Shift/AddShift", new { shiftName = "x", startTime = "16:00:00", endTime = "08:00:00" });
        Assert.Equal(HttpStatusCode.BadRequest, backwards.StatusCode);
        Assert.Equal("maynf3sh", await backwards.Content.ReadAsStringAsync());
        // 08:00 to 10:59 is about 2.98 hours, which fails the under-three-hours check.
        var shortShift = await Post("api/Shift/AddShift", new { shiftName = "x", startTime = "08:00:00", endTime = "10:59:00" });
        Assert.Equal(HttpStatusCode.BadRequest, shortShift.StatusCode);
        Assert.Equal("shifts can not be less than 3 hours", await shortShift.Content.ReadAsStringAsync());
    }

    [Fact]
    public async Task AddShift_is_stored_and_EditShift_is_read_back()
    {
        // Exactly three hours gives TotalHours of 3, which is not less than 3, so this boundary
        // case is stored.
        var id = await AddShift("08:00:00", "11:00:00");
        var shift = await Get("api/Shift/GetShiftByID?id=" + id);
        Assert.Equal("11:00:00", shift.GetProperty("endTime").GetString());
        // "1.01:30:00" is TimeSpan text for one day and 1.5 hours, that is 01:30 the next day.
        // EditShift runs none of AddShift's checks, and sending the id makes this an update of the
        // existing row.
        var edit = await _client.PutAsJsonAsync("api/Shift/EditShift", new { id, shiftName = "late", startTime = "17:00:00", endTime = "1.01:30:00" });
        Assert.Equal(HttpStatusCode.OK, edit.StatusCode);
        shift = await Get("api/Shift/GetShiftByID?id=" + id);
        Assert.Equal("late", shift.GetProperty("shiftName").GetString());
        Assert.Equal("1.01:30:00", shift.GetProperty("endTime").GetString());
        Assert.Equal(HttpStatusCode.BadRequest, (await _client.GetAsync("api/Shift/GetShiftByID?id=" + Guid.NewGuid())).StatusCode);
    }

    [Fact]
    public async Task AgentsInShift_and_TransInShift_hold_that_shifts_agents_and_their_rentals()
    {
        var (book, user, agent, shift) = await RentalSetup();
        // The second agent is in another shift, so its rental must not appear in the first shift's
        // TransInShift.
        var other = await AgentId(await Register(await AddShift()));
        // The shift is fresh, so the agent registered in RentalSetup is its only member.
        Assert.Equal(new[] { agent }, Ids(await Get("api/Shift/AgentsInShift?id=" + shift)));
        Assert.Equal(HttpStatusCode.OK, (await Rent(book, user, agent, "2027-03-01", "2027-03-02")).StatusCode);
        // Different dates let the same book pass availability twice.
        Assert.Equal(HttpStatusCode.OK, (await Rent(book, user, other, "2027-04-01", "2027-04-02")).StatusCode);
        var trans = await Get("api/Shift/TransInShift?id=" + shift);
        // Single also asserts that exactly one transaction came back.
        Assert.Equal(agent, trans.EnumerateArray().Single().GetProperty("agentId").GetString());
    }

    // Authors, categories and books

    [Fact]
    public async Task Authors_are_read_by_id_in_the_list_and_with_their_books()
    {
        var (author, category) = await AddAuthorAndCategory();
        // The second author has a book of its own, which the by-author filter must leave out.
        var (other, _) = await AddAuthorAndCategory();
        var book = await AddBook(author, category);
        await AddBook(other, category);
        var read = await Get("api/Author/GetAuthorByID?id=" + author);
        Assert.StartsWith("author", read.GetProperty("authorName").GetString());
        Assert.Equal(new[] { book }, Ids(await Get("api/Author/GetBooksByAuthorID?id=" + author)));
        Assert.Equal(HttpStatusCode.BadRequest, (await _client.GetAsync("api/Author/GetAuthorByID?id=" + Guid.NewGuid())).StatusCode);
        // An author with no books gives an empty list, answered with 400.
        Assert.Equal(HttpStatusCode.BadRequest, (await _client.GetAsync("api/Author/GetBooksByAuthorID?id=" + Guid.NewGuid())).StatusCode);
    }

    [Fact]
    public async Task Categories_are_read_by_id_with_their_books_and_deleted()
    {
        var (author, category) = await AddAuthorAndCategory();
        var (_, other) = await AddAuthorAndCategory();
        var book = await AddBook(author, category);
        // This book sits in the other category, so BooksInCategory must leave it out.
        await AddBook(author, other);
        Assert.StartsWith("category", (await Get("api/Category/GetCategoryByID?id=" + category)).GetProperty("categoryName").GetString());
        Assert.Equal(new[] { book }, Ids(await Get("api/Category/BooksInCategory?id=" + category)));
        Assert.Equal(HttpStatusCode.OK, (await _client.DeleteAsync("api/Category/DeleteCategory?id=" + category)).StatusCode);
        Assert.DoesNotContain(category, Ids(await Get("api/Category/GetAllCategories")));
        // The deleted category is gone from the list and no longer found by id.
        Assert.Equal(HttpStatusCode.BadRequest, (await _client.GetAsync("api/Category/GetCategoryByID?id=" + category)).StatusCode);
    }

    [Fact]
    public async Task Books_are_read_by_id_and_paged()
    {
        var (author, category) = await AddAuthorAndCategory();
        var book = await AddBook(author, category);
        await AddBook(author, category);
        await AddBook(author, category);
        Assert.Equal(author, (await Get("api/Book/GetBookById?id=" + book)).GetProperty("autherId").GetString());
        var all = Ids(await Get("api/Book/GetAllBooks?pagesize=1000&pageno=1"));
        // BookRepository orders by Id, so page 2 of size 2 skips 2 × (2 − 1) = 2 books and matches
        // items 3 and 4 of the full list.
        Assert.Equal(all.Skip(2).Take(2), Ids(await Get("api/Book/GetAllBooks?pagesize=2&pageno=2")));
        // With no paging query the test expects the first ten books, as page size 10, page 1 would
        // give.
        Assert.Equal(all.Take(10), Ids(await Get("api/Book/GetAllBooks")));
        Assert.Equal(HttpStatusCode.BadRequest, (await _client.GetAsync("api/Book/GetBookById?id=" + Guid.NewGuid())).StatusCode);
    }

    [Fact]
    public async Task BookAvailability_is_false_over_a_rental_and_true_around_it()
    {
        var (book, user, agent, _) = await RentalSetup();
        Assert.Equal(HttpStatusCode.OK, (await Rent(book, user, agent, "2027-05-10", "2027-05-20")).StatusCode);
        var url = $"api/Book/BookAvailailty?Bid={book}&rentalsdate=";
        // The stored rental runs 10 to 20 May. For 15 to 25 May, 10 ≤ 25 and 20 ≥ 15, so an
        // overlap is found and the answer is false.
        Assert.False((await Get(url + "2027-05-15&rentaledate=2027-05-25")).GetBoolean());
        // The bounds are inclusive: 10 ≤ 10 and 20 ≥ 1, so ending on the rental's first day still
        // counts as an overlap.
        Assert.False((await Get(url + "2027-05-01&rentaledate=2027-05-10")).GetBoolean());
        // For 21 to 30 May the stored end of 20 is not ≥ 21, so there is no overlap.
        Assert.True((await Get(url + "2027-05-21&rentaledate=2027-05-30")).GetBoolean());
        // For 1 to 9 May the stored start of 10 is not ≤ 9, so there is no overlap.
        Assert.True((await Get(url + "2027-05-01&rentaledate=2027-05-09")).GetBoolean());
    }

    // Transactions

    [Fact]
    public async Task Rentals_are_stored_and_read_by_id_in_the_list_and_by_agent()
    {
        var (book, user, agent, _) = await RentalSetup();
        var added = await Rent(book, user, agent, "2027-06-01", "2027-06-10");
        Assert.Equal(HttpStatusCode.OK, added.StatusCode);
        // The agent is fresh, so Single finds exactly its one rental.
        var id = (await Get("api/Transaction/TransByAgent?id=" + agent)).EnumerateArray().Single().GetProperty("id").GetString();
        var trans = await Get("api/Transaction/GetTransByID?id=" + id);
        Assert.Equal(book, trans.GetProperty("bookId").GetString());
        Assert.Equal(user, trans.GetProperty("userId").GetString());
        Assert.Contains(id, Ids(await Get("api/Transaction/GetAllTrans")));
        Assert.Equal(HttpStatusCode.BadRequest, (await _client.GetAsync("api/Transaction/GetTransByID?id=" + Guid.NewGuid())).StatusCode);
        Assert.Equal(HttpStatusCode.BadRequest, (await _client.GetAsync("api/Transaction/TransByAgent?id=" + Guid.NewGuid())).StatusCode);
    }

    [Fact]
    public async Task An_overlapping_rental_is_refused_and_a_later_one_of_the_same_book_is_stored()
    {
        var (book, user, agent, _) = await RentalSetup();
        Assert.Equal(HttpStatusCode.OK, (await Rent(book, user, agent, "2027-07-01", "2027-07-10")).StatusCode);
        // 5 to 15 July overlaps 1 to 10 July, so AddTrans returns false and nothing is stored.
        var overlap = await Rent(book, user, agent, "2027-07-05", "2027-07-15");
        Assert.Equal(HttpStatusCode.BadRequest, overlap.StatusCode);
        Assert.Contains("Transaction already axists", await overlap.Content.ReadAsStringAsync());
        Assert.Equal(HttpStatusCode.OK, (await Rent(book, user, agent, "2027-08-01", "2027-08-10")).StatusCode);
        // A count of 2 shows the refused rental was never stored.
        Assert.Equal(2, (await Get("api/Transaction/TransByAgent?id=" + agent)).GetArrayLength());
    }

    // Users

    [Fact]
    public async Task AddUser_form_with_photo_is_stored_with_its_file_and_age_then_deleted()
    {
        var name = N("reader");
        // The birthday falls today, so UserAge's comparison is equal rather than greater, and no
        // year is subtracted: 40.
        var birth = DateOnly.FromDateTime(DateTime.Today).AddYears(-40);
        Assert.Equal(HttpStatusCode.OK, (await AddUser(name, birth.ToString("yyyy-MM-dd"))).StatusCode);
        var id = await UserId(name);
        var user = await Get("api/User/GetUserByID?id=" + id);
        Assert.Equal(40, user.GetProperty("userAge").GetInt32());
        // userPhoto holds the path where UserService wrote the upload, so reading it gives back
        // the bytes sent.
        Assert.Equal("photo of " + name, File.ReadAllText(user.GetProperty("userPhoto").GetString()!));
        Assert.Equal(HttpStatusCode.OK, (await _client.DeleteAsync("api/User/DeleteUser?id=" + id)).StatusCode);
        Assert.Equal(HttpStatusCode.BadRequest, (await _client.GetAsync("api/User/GetUserByID?id=" + id)).StatusCode);
        // Deleting an id that is already gone answers 400.
        Assert.Equal(HttpStatusCode.BadRequest, (await _client.DeleteAsync("api/User/DeleteUser?id=" + id)).StatusCode);
    }

    [Fact]
    public async Task AddUser_without_a_photo_is_stored_and_without_a_name_is_refused()
    {
        var name = N("reader");
        // No photo part is sent, so userPhoto comes back as JSON null.
        Assert.Equal(HttpStatusCode.OK, (await AddUser(name, "2000-02-29", photo: false)).StatusCode);
        Assert.Equal(JsonValueKind.Null, (await Get("api/User/GetUserByID?id=" + await UserId(name))).GetProperty("userPhoto").ValueKind);
        // This form has no UserName or UserGender parts, and the route refuses it with 400.
        var form = new MultipartFormDataContent { { new StringContent("555"), "UserPhoneNumber" }, { new StringContent("2000-01-01"), "UserBirthDate" } };
        Assert.Equal(HttpStatusCode.BadRequest, (await _client.PostAsync("api/User/AddUser", form)).StatusCode);
    }

    [Fact]
    public async Task BooksReservedByUser_lists_the_books_of_that_users_rentals()
    {
        var (book, user, agent, _) = await RentalSetup();
        Assert.Equal(HttpStatusCode.OK, (await Rent(book, user, agent, "2027-09-01", "2027-09-10")).StatusCode);
        Assert.Equal(new[] { book }, Ids(await Get("api/User/BooksReservedByUser?id=" + user)));
        // An unknown user gives an empty list, answered with 400.
        Assert.Equal(HttpStatusCode.BadRequest, (await _client.GetAsync("api/User/BooksReservedByUser?id=" + Guid.NewGuid())).StatusCode);
    }

    [Fact]
    public async Task GetUserAge_counts_whole_years_before_and_after_the_birthday()
    {
        var today = DateOnly.FromDateTime(DateTime.Today);
        // The 30th birthday was yesterday, so no year is subtracted.
        Assert.Equal(30, (await Get("api/User/GetUserAge?UBD=" + today.AddYears(-30).AddDays(-1).ToString("yyyy-MM-dd"))).GetInt32());
        // The 30th birthday is tomorrow, so UserAge subtracts one and gives 29.
        Assert.Equal(29, (await Get("api/User/GetUserAge?UBD=" + today.AddYears(-30).AddDays(1).ToString("yyyy-MM-dd"))).GetInt32());
    }
}
