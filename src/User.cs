/*
 * Declares the user that a login callback receives.
 */
namespace Application
{
    public class User
    {
    }
}
