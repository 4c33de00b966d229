/*
 * Holds bindable properties for sign-in, contact verification and password reset. Each setter
 * passes its backing field by ref to ModelBase.SetProperty, which keeps the field and its property
 * paired. The class does no validation of its own, so matching ResetPassword with
 * ResetPasswordConfirm or setting the verified flags is up to other code.
 */
using Telrovia.Common;
using Telrovia.Mobile.Client.Contracts;

namespace Telrovia.Mobile.Client.Models
{
    public class UserModel : ModelBase
    {
        /// <summary>
        /// Each backing field is written only through its property's SetProperty call. Assigning a
        /// field directly would skip whatever SetProperty does on a change.
        /// </summary>
        private string _userName;
        private string _password;
        private string _email;
        private string _mobileNumber;
        private bool _emailVerified;
        private bool _mobileNumberVerified;
        /// <summary>
        /// UserVerified is a separate flag and is not computed from EmailVerified or
        /// MobileNumberVerified.
        /// </summary>
        private bool _userVerified;
        /// <summary>
        /// ResetPasswordEmail is kept apart from Email, so filling in a reset address does not
        /// change Email.
        /// </summary>
        private string _resetPasswordEmail;
        /// <summary>
        /// ResetPassword and ResetPasswordConfirm are independent fields, and nothing here keeps
        /// them equal.
        /// </summary>
        private string _resetPassword;
        private string _resetPasswordConfirm;
        private string _resetCode;

        public string UserName
        {
            get => _userName;
            set => SetProperty(ref _userName, value);
        }

        public string Password
        {
            get => _password;
            set => SetProperty(ref _password, value);
        }

        public string Email
        {
            get => _email;
            set => SetProperty(ref _email, value);
        }

        public bool EmailVerified
        {
            get => _emailVerified;
            set => SetProperty(ref _emailVerified, value);
        }

        public string MobileNumber
        {
            get => _mobileNumber;
            set => SetProperty(ref _mobileNumber, value);
        }

        public bool MobileNumberVerified
        {
            get => _mobileNumberVerified;
            set => SetProperty(ref _mobileNumberVerified, value);
        }

        public bool UserVerified
        {
            get => _userVerified;
            set => SetProperty(ref _userVerified, value);
        }

        public string ResetPasswordEmail
        {
            get => _resetPasswordEmail;
            set => SetProperty(ref _resetPasswordEmail, value);
        }

        
        public string ResetCode
        {
            get => _resetCode;
            set => SetProperty(ref _resetCode, value);
        }
        
        public string ResetPassword
        {
            get => _resetPassword;
            set => SetProperty(ref _resetPassword, value);
        }

        public string ResetPasswordConfirm
        {
            get => _resetPasswordConfirm;
            set => SetProperty(ref _resetPasswordConfirm, value);
        }
    }
}
