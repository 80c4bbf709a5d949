/*
 * Declares a Users class that has no fields, methods or behavior yet.
 */
namespace Disaster_Recovery_Plan
{
    class Users
    {
    }
}
