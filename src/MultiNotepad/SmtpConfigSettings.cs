/*
 * Declares a public class with no fields, properties or methods.
 */
namespace MultiNotepad
{
    public class SmtpConfigSettings
    {
    }
}
