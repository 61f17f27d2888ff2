// Zamiennik (stand-in) API MojeBiuro, z którego korzysta MojeBiuroClass (moduł skanów): logowanie konta biura,
// jego firmy, kontrahenci firmy (odczyt, dodanie) i wydatki (odczyt po id, wyszukanie po kontrahencie i numerze, dodanie).
// Serwer HTTP na 127.0.0.1 z danymi z pliku mojebiuro.json; dodane rekordy trzyma w pamięci do końca pracy.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace Meltalix.Stubs.MojeBiuro
{
    /// <summary>
    /// Runs a JSON API over HTTP on a background listener. OnRequest calls Answer under a lock on
    /// the loaded data and writes the result in camelCase; an ApiError keeps its own status and any
    /// other exception becomes 400. POST to /api/login trades a login and password for a bearer
    /// token kept in memory. Every other route needs that token and reaches only the companies
    /// listed for its account. Routes are matched by the path's ending, so any prefix before /api
    /// is accepted. New contractors and expenses get the company's highest id plus one and live
    /// only in memory.
    /// </summary>
    public class MojeBiuroServer : IDisposable
    {
        private static readonly JsonSerializerSettings json = new JsonSerializerSettings
        {
            ContractResolver = new CamelCasePropertyNamesContractResolver()
        };
        private readonly StubHttpServer server;
        private readonly Data data;
        private readonly Dictionary<string, Account> tokens = new Dictionary<string, Account>();

        /// <summary>Uruchamia serwer na 127.0.0.1:port z danymi z podanego pliku.</summary>
        public MojeBiuroServer(int port, string dataFile)
        {
            data = JsonConvert.DeserializeObject<Data>(File.ReadAllText(dataFile), json);
            server = new StubHttpServer(string.Format("http://127.0.0.1:{0}/", port), OnRequest);
        }

        private static int Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8760;
            using (new MojeBiuroServer(port, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "mojebiuro.json")))
            {
                Console.WriteLine("MojeBiuro API na http://127.0.0.1:{0}/api/", port);
                System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
            }
            return 0;
        }

        private void OnRequest(HttpListenerContext ctx)
        {
            int status = 200;
            string body;
            try
            {
                string text;
                using (var reader = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                    text = reader.ReadToEnd();
                lock (data)
                    body = JsonConvert.SerializeObject(Answer(ctx.Request, text, ref status), json);
            }
            catch (ApiError ex)
            {
                status = ex.Status;
                body = JsonConvert.SerializeObject(new { message = ex.Message });
            }
            catch (Exception ex)
            {
                status = 400;
                body = JsonConvert.SerializeObject(new { message = ex.Message });
            }
            StubHttpServer.Reply(ctx, status, "application/json", body);
        }

        private object Answer(HttpListenerRequest req, string body, ref int status)
        {
            var path = req.Url.AbsolutePath.TrimEnd('/');
            if (req.HttpMethod == "POST" && path.EndsWith("/api/login"))
            {
                var login = JsonConvert.DeserializeObject<Account>(body, json);
                var account = data.Accounts.FirstOrDefault(a => a.Login == login.Login && a.Password == login.Password)
                    ?? throw new ApiError(401, "Błędny login lub hasło.");
                var token = Guid.NewGuid().ToString("N");
                tokens[token] = account;
                return new { token };
            }
            var auth = req.Headers["Authorization"] ?? string.Empty;
            if (!auth.StartsWith("Bearer ") || !tokens.TryGetValue(auth.Substring(7), out var user))
                throw new ApiError(401, "Brak ważnego tokenu.");
            if (req.HttpMethod == "GET" && path.EndsWith("/api/companies"))
                return data.Companies.Where(c => user.Companies.Contains(c.Id)).Select(c => new { c.Id, c.Name, c.FullName, c.Nip, c.Street, c.HouseNo, c.PostCode, c.City });

            var m = Regex.Match(path, @"/api/companies/(\d+)/(contractors|expenses)(?:/(\d+))?$");
            var company = m.Success && user.Companies.Contains(int.Parse(m.Groups[1].Value)) ? data.Companies.FirstOrDefault(c => c.Id == int.Parse(m.Groups[1].Value)) : null;
            if (company == null)
                throw new ApiError(404, "Nie znaleziono " + path);
            if (m.Groups[2].Value == "contractors")
            {
                if (req.HttpMethod == "GET")
                    return company.Contractors;
                var c = JsonConvert.DeserializeObject<Contractor>(body, json);
                if (string.IsNullOrWhiteSpace(c.Name))
                    throw new ApiError(400, "Kontrahent bez nazwy.");
                c.Id = company.Contractors.Select(x => x.Id).DefaultIfEmpty().Max() + 1;
                company.Contractors.Add(c);
                status = 201;
                return c;
            }
            if (req.HttpMethod == "GET" && m.Groups[3].Success)
                return company.Expenses.FirstOrDefault(e => e.Id == int.Parse(m.Groups[3].Value)) ?? throw new ApiError(404, "Nie ma wydatku " + m.Groups[3].Value);
            if (req.HttpMethod == "GET")
            {
                var number = req.QueryString["number"];
                var contractor = req.QueryString["contractorId"];
                return company.Expenses.Where(e => (number == null || string.Equals(e.Fullnumber.Trim(), number.Trim(), StringComparison.OrdinalIgnoreCase))
                    && (contractor == null || e.ContractorId.ToString() == contractor));
            }
            var expense = JsonConvert.DeserializeObject<Expense>(body, json);
            if (string.IsNullOrWhiteSpace(expense.Fullnumber))
                throw new ApiError(400, "Wydatek bez numeru.");
            if (company.Contractors.All(c => c.Id != expense.ContractorId))
                throw new ApiError(400, "Nie ma kontrahenta " + expense.ContractorId);
            if (expense.Items == null || expense.Items.Count == 0)
                throw new ApiError(400, "Wydatek bez kwot.");
            var rate = expense.Items.FirstOrDefault(i => !data.VatRates.Contains(i.VatRate));
            if (rate != null)
                throw new ApiError(400, "Nieznana stawka VAT " + rate.VatRate);
            expense.Id = company.Expenses.Select(x => x.Id).DefaultIfEmpty().Max() + 1;
            company.Expenses.Add(expense);
            status = 201;
            return expense;
        }

        public void Dispose()
        {
            server.Dispose();
        }

        private class ApiError : Exception
        {
            public ApiError(int status, string message) : base(message)
            {
                Status = status;
            }

            public int Status { get; }
        }

        private class Data
        {
            public List<string> VatRates { get; set; }
            public List<Account> Accounts { get; set; }
            public List<Company> Companies { get; set; }
        }

        private class Account
        {
            public string Login { get; set; }
            public string Password { get; set; }
            public List<int> Companies { get; set; }
        }

        private class Company
        {
            public int Id { get; set; }
            public string Name { get; set; }
            public string FullName { get; set; }
            public string Nip { get; set; }
            public string Street { get; set; }
            public string HouseNo { get; set; }
            public string PostCode { get; set; }
            public string City { get; set; }
            public List<Contractor> Contractors { get; set; }
            public List<Expense> Expenses { get; set; }
        }

        private class Contractor
        {
            public int Id { get; set; }
            public string Name { get; set; }
            public string Nip { get; set; }
            public string Street { get; set; }
            public string HouseNo { get; set; }
            public string PostCode { get; set; }
            public string City { get; set; }
        }

        private class Expense
        {
            public int Id { get; set; }
            public int ContractorId { get; set; }
            public string Fullnumber { get; set; }
            public DateTime Date { get; set; }
            public DateTime VatregisterDate { get; set; }
            public List<Item> Items { get; set; }
            /// <summary>Sumy z pozycji.</summary>
            public decimal Netto => Items.Sum(i => i.Netto);
            public decimal Brutto => Items.Sum(i => i.Netto + i.Vat);
        }

        private class Item
        {
            public string VatRate { get; set; }
            public decimal Netto { get; set; }
            public decimal Vat { get; set; }
        }
    }
}
