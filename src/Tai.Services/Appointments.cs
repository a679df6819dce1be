/*
 * Declares the appointment, appointment-detail, appointment-history and sign-in contracts, which
 * have no members. Each is paired with the class that ServiceModule binds to it.
 */
namespace Tai.Services.Appointments
{
    public interface IAppointmentService
    {
    }

    public class AppointmentService : IAppointmentService
    {
    }

    public interface IAppointmentDetailService
    {
    }

    public class AppointmentDetailService : IAppointmentDetailService
    {
    }

    public interface IAppointmentHistoryService
    {
    }

    public class AppointmentHistoryService : IAppointmentHistoryService
    {
    }

    public interface ISignInService
    {
    }

    public class SignInService : ISignInService
    {
    }
}
