/*
 * Mail settings row that ConfigurationService keeps and UserService reads for SMTP sending.
 */
namespace CORE.Domain.Entities
{
    public class ConfigurationSystem
    {
        public int Id { get; set; }
        public string SmtpHost { get; set; }
        public int SmtpPort { get; set; }
        public string Email { get; set; }
    }
}
