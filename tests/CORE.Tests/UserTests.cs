/*
 * Tests for user sign-in, password change and password reset against the test database. The
 * constructor seeds the user Ana with password "secret" before each test. Checks made through
 * Reopened use a fresh repository context, so they see what was stored. Those checks also confirm
 * that the stored Password never contains the plaintext. The reset test runs a minimal SMTP
 * receiver on loopback to capture the outgoing mail and read the new password from it.
 */
using CORE.Application.Interfaces;
using CORE.Application.Services;
using CORE.Domain.Entities;
using CORE.Domain.Services;
using CORE.Infra.Data.Repositories;
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Xunit;

namespace CORE.Tests
{
    public class UserTests : DatabaseTest
    {
        private readonly ConfigurationService _configurationService;
        private readonly IUserApplication _application;

        public UserTests()
        {
            _configurationService = new ConfigurationService(Repository<ConfigurationSystem>());
            _application = new UserApplication(new UserService(Repository<User>(), _configurationService));
            _application.Create(new User { Name = "Ana", Email = "ana@core.local", Password = "secret" });
        }

        [Fact]
        public void SignInNeedsTheRightPassword()
        {
            Assert.Equal("Ana", _application.SignIn(new User { Email = "ana@core.local", Password = "secret" }).Name);
            // Only the case differs from the seeded password, so the comparison must be
            // case-sensitive.
            Assert.Null(_application.SignIn(new User { Email = "ana@core.local", Password = "Secret" }));
            Assert.DoesNotContain("secret", Assert.Single(Reopened().Get()).Password);
        }

        [Fact]
        public void ChangePasswordNeedsTheCurrentPassword()
        {
            // A wrong current password must throw, and the next line confirms the rejected new
            // password did not take effect.
            Assert.ThrowsAny<Exception>(() => _application.ChangePassword(new User { Email = "ana@core.local", Password = "wrong" }, "hacked"));
            Assert.Null(_application.SignIn(new User { Email = "ana@core.local", Password = "hacked" }));

            _application.ChangePassword(new User { Email = "ana@core.local", Password = "secret" }, "new-secret");
            Assert.Null(Reopened().SignIn(new User { Email = "ana@core.local", Password = "secret" }));
            Assert.NotNull(Reopened().SignIn(new User { Email = "ana@core.local", Password = "new-secret" }));
            Assert.DoesNotContain("new-secret", Assert.Single(Reopened().Get()).Password);
        }

        [Fact]
        public async Task ResetPasswordMailsANewPassword()
        {
            // Port 0 lets the operating system pick a free port, which is read back from
            // LocalEndpoint and written into the SMTP configuration.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            // Accepting starts before the reset is triggered, so the connection is not missed; the
            // task is awaited only after ResetPassword returns.
            var mail = ReceiveMail(listener);
            var configuration = _configurationService.GetConfiguration();
            configuration.SmtpHost = "127.0.0.1";
            configuration.SmtpPort = ((IPEndPoint)listener.LocalEndpoint).Port;
            configuration.Email = "system@core.local";
            _configurationService.Edit(configuration);

            // An unknown address must throw rather than reset anyone.
            Assert.ThrowsAny<Exception>(() => _application.ResetPassword("nobody@core.local"));
            _application.ResetPassword("ana@core.local");
            var received = await mail;
            listener.Stop();

            // The test expects the new password to be eight characters long, directly after this
            // phrase. For example, "Your new password is abcd1234" yields "abcd1234".
            var password = received.Split("Your new password is ")[1].Substring(0, 8);
            Assert.NotNull(Reopened().SignIn(new User { Email = "ana@core.local", Password = password }));
            Assert.Null(Reopened().SignIn(new User { Email = "ana@core.local", Password = "secret" }));
            Assert.DoesNotContain(password, Assert.Single(Reopened().Get()).Password);
            // The envelope must use the configured system address as sender and the user's email
            // as recipient.
            Assert.Contains("MAIL FROM:<system@core.local>", received);
            Assert.Contains("RCPT TO:<ana@core.local>", received);
        }

        /// <summary>
        /// Builds a new repository over a new context from NewContext, so sign-in and Get read the
        /// persisted state rather than the objects the shared repository holds.
        /// </summary>
        private IUserApplication Reopened()
        {
            return new UserApplication(new UserService(new RepositoryBase<User>(NewContext()), _configurationService));
        }

        /// <summary>
        /// Plays an SMTP server for one connection and returns every client line up to QUIT or end
        /// of stream. It greets with 220, answers commands with 250 and answers DATA with 354. Body
        /// lines get no reply until a lone "." clears the data flag, and that line gets a 250.
        /// </summary>
        private static async Task<string> ReceiveMail(TcpListener listener)
        {
            using (var client = await listener.AcceptTcpClientAsync())
            {
                var reader = new StreamReader(client.GetStream());
                // CRLF line endings as SMTP expects, and AutoFlush so each reply reaches the
                // client before the next read blocks.
                var writer = new StreamWriter(client.GetStream()) { AutoFlush = true, NewLine = "\r\n" };
                var received = new StringBuilder();
                var data = false;
                await writer.WriteLineAsync("220 ready");
                string line;
                while ((line = await reader.ReadLineAsync()) != null && line != "QUIT")
                {
                    received.AppendLine(line);
                    if (!data || line == ".")
                    {
                        data = line == "DATA";
                        await writer.WriteLineAsync(data ? "354 go on" : "250 OK");
                    }
                }
                return received.ToString();
            }
        }
    }
}
