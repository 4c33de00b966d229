/*
 * Runs the login screen and its password reset flow over a UserModel item that the view binds to.
 * The login and reset commands check the item's fields, call the shared Util.Api inside a
 * LoadingHelper scope, and then either navigate to the main page or show a message. Three
 * visibility flags track what is shown: the service URL field, the reset panel, and the reset-code
 * step. ResetPasswordCommand sends the ResetPasswordEmail that was entered for
 * SendResetCodeCommand, so that step has to come first. BackToLoginCommand hides both reset steps
 * and clears their fields.
 */
using System;
using System.Windows.Input;
using Telrovia.Common;
using Telrovia.Mobile.Api;
using Telrovia.Mobile.Api.Contracts;
using Telrovia.Mobile.Client.Helpers;
using Telrovia.Mobile.Client.Models;
using Xamarin.Forms;

namespace Telrovia.Mobile.Client.ViewModels
{
    public class LoginViewModel : PageViewModelBase<UserModel>
    {
        /// <summary>
        /// Counts logo taps for this instance and is never reset, so once the service URL is shown
        /// it stays shown.
        /// </summary>
        private int _logoClickCount;
        private bool _serviceUrlVisible;
        private bool _passwordResetVisible;
        private bool _enterCodeVisible;

        /// <summary>
        /// Reading Item here makes the base class build it through CreateItem, because the base
        /// constructor left it unset.
        /// </summary>
        public LoginViewModel()
        {
            try
            {
                // The stored name is used only when saving is enabled and a name is present, so
                // the field is not overwritten with a blank.
                if (UserSettings.SaveUserName && UserSettings.UserName.IsNotEmpty())
                {
                    Item.UserName = UserSettings.UserName;
                }

                if (Util.TestMode)
                {
                    // FOR TESTING
                    Item.UserName = "testing123";
                    Item.Password = "testing123";
                }
            }
            catch (Exception ex)
            {
                // Any failure while reading settings is only logged, so construction still
                // finishes with whatever the item holds.
                Util.Log(ex);
            }
        }

        public override ViewModelType ViewModelType => ViewModelType.Login;

        public bool ServiceUrlVisible
        {
            get => _serviceUrlVisible;
            set => SetProperty(ref _serviceUrlVisible, value);
        }

        public bool PasswordResetVisible
        {
            get => _passwordResetVisible;
            set => SetProperty(ref _passwordResetVisible, value);
        }

        public bool EnterCodeVisible
        {
            get => _enterCodeVisible;
            set => SetProperty(ref _enterCodeVisible, value);
        }

        /// <summary>
        /// Each read of this property builds a new Command, so bound controls and direct callers
        /// each get their own instance.
        /// </summary>
        public ICommand LoginCommand => new Command(
            async () =>
            {
                try
                {
                    var userName = Item.UserName.STrim();
                    var password = Item.Password.STrim();
                    if (userName.SToLower() == "test" && password == "<TEST_ACCOUNT_PASSWORD>")
                    {
                        // Play store tester access.
                    }
                    else if (userName.SToLower() == "testing123" && password.SToLower() == "testing123")
                    {
                        // FOR TESTING
                        userName = "test";
                        password = "<TEST_ACCOUNT_PASSWORD>";
                        Util.XHelper.ServiceUrl = "http://203.0.113.10";
                    }
                    else
                    {
                        // These checks apply only to ordinary credentials, and they stop the
                        // command before any loading scope or API call.
                        if (userName.IsEmpty())
                        {
                            await Util.ShowMessage("User name or email address is required.");
                            return;
                        }

                        if (password.IsEmpty())
                        {
                            await Util.ShowMessage("Password is required.");
                            return;
                        }
                    }

                    // The helper gets this view model as its ILoading and is disposed when the
                    // block exits, including through the early return on success.
                    using (new LoadingHelper(this))
                    {
                        var result = await Util.Api.Login(userName, password);
                        // Success needs both the outer result and its Model to report it, so a
                        // null result or a null Model counts as a failed login.
                        if (result?.Success == true && result.Model?.Success == true)
                        {
                            if (UserSettings.SaveUserName)
                            {
                                // Save to settings
                                UserSettings.UserName = Item.UserName.STrim();
                            }

                            Util.NavToMain();
                            return;
                        }

                        // The generic text is kept unless the server sent a non-empty
                        // Model.Message, which then replaces it.
                        var errorMessage = "Login failed, please try again.";
                        if (result?.Model?.Message.IsNotEmpty() == true)
                        {
                            errorMessage = result.Model.Message;
                        }

                        await Util.ShowMessage(errorMessage);
                        // Only the password is cleared after a rejected login, so the user name
                        // stays for the next attempt.
                        Item.Password = string.Empty;
                        Util.TrackEvent(EventType.LogInFailure);
                    }
                }
                catch (Exception ex)
                {
                    // An exception shows the same generic text and clears the password, but it
                    // does not track a LogInFailure event.
                    await Util.ShowMessage("Login failed, please try again.");
                    Item.Password = string.Empty;
                    Util.Log(ex);
                }
            });

        /// <summary>
        /// Unlike the other commands, this one is created once when the object is built and reused
        /// on every read.
        /// </summary>
        public ICommand MoreInfoCommand { get; } = (new Command(
            () =>
            {
                try
                {
                    Util.TrackEvent(EventType.MoreInfo);
                    Device.OpenUri(new Uri("https://www.voiceproduct.example/voice/"));
                }
                catch (Exception ex)
                {
                    Util.Log(ex);
                }
            }));

        public ICommand ForgotPasswordCommand => new Command(
            () =>
            {
                // This only reveals the reset panel and changes no fields, so anything already
                // typed stays.
                PasswordResetVisible = true;
            });

        /// <summary>
        /// This returns to the login form and clears every reset field and the password, but keeps
        /// the user name. ResetPasswordCommand also calls it after a successful reset.
        /// </summary>
        public ICommand BackToLoginCommand => new Command(
            () =>
            {
                PasswordResetVisible = false;
                EnterCodeVisible = false;

                // Clear
                Item.ResetPassword = string.Empty;
                Item.ResetCode = string.Empty;
                Item.ResetPasswordConfirm = string.Empty;
                Item.ResetPasswordEmail = string.Empty;
                Item.Password = string.Empty;
            });

        public ICommand LogoCommand => new Command(
            () =>
            {
                _logoClickCount++;
                // Taps one to six leave the field hidden. The seventh tap and any later tap make
                // it visible, and nothing here hides it again.
                ServiceUrlVisible = _logoClickCount >= 7;
            });

        public ICommand SendResetCodeCommand => new Command(
            async () =>
            {
                try
                {
                    // A malformed address stops the command before any API call, so
                    // EnterCodeVisible stays false.
                    if (!Item.ResetPasswordEmail.IsEmail())
                    {
                        await Util.ShowMessage("Please enter a valid email address.");
                        return;
                    }

                    using (new LoadingHelper(this))
                    {
                        var response = await Util.Api.SendResetCode(Item.ResetPasswordEmail);
                        if (response?.Success == true && response.Model?.Success == true)
                        {
                            // Only full success moves on to the code step. A failed response
                            // leaves the email step open for a retry.
                            EnterCodeVisible = true;
                            return;
                        }

                        await Util.ShowMessage("It looks like something went wrong generating a reset code. Please check your email address and try again.");
                    }
                }
                catch (Exception ex)
                {
                    // An exception is only logged and no message is shown.
                    Util.Log(ex);
                }
            });

        public ICommand ResetPasswordCommand => new Command(
            async () =>
            {
                try
                {
                    // The checks run in this order: code, both password fields, strength, then
                    // match. The first failing check shows its message and ends the command.
                    if (Item.ResetCode.IsEmpty())
                    {
                        await Util.ShowMessage("You forgot the reset code!");
                        return;
                    }

                    if (Item.ResetPassword.IsEmpty() || Item.ResetPasswordConfirm.IsEmpty())
                    {
                        await Util.ShowMessage("You forgot the new password!");
                        return;
                    }

                    // Strength is tested before the two entries are compared, so a weak password
                    // that also does not match gets the strength message.
                    if (!CommonUtil.IsStrong(Item.ResetPassword))
                    {
                        await Util.ShowMessage("That password does not look strong. Make sure it's 8+ digits, with letters and numbers.");
                        return;
                    }

                    if (Item.ResetPassword != Item.ResetPasswordConfirm)
                    {
                        await Util.ShowMessage("The passwords don't match.");
                        return;
                    }

                    using (new LoadingHelper(this))
                    {
                        var response = await Util.Api.ResetPassword(Item.ResetPasswordEmail, Item.ResetCode, Item.ResetPassword);
                        if (response?.Success == true && response.Model?.Success == true)
                        {
                            // Going back to the login form first clears ResetPasswordEmail and the
                            // other reset fields. Then the message is shown, and then the user
                            // name is filled from Model.Message when the server returned one.
                            BackToLoginCommand.Execute(null);
                            await Util.ShowMessage("Congrats, it looks like everything went swell. You may now log in with the new password.");

                            if (response.Model?.Message.IsNotEmpty() == true)
                            {
                                Item.UserName = response.Model.Message;
                            }
                            return;
                        }

                        // A server message is passed on when present, otherwise the generic
                        // failure text below is used.
                        if (response?.Model?.Message.IsNotEmpty() == true)
                        {
                            await Util.ShowMessage($"It looks like something went wrong changing your password. The powers that be told me to tell you this: {response?.Model?.Message}");
                            return;
                        }

                        await Util.ShowMessage("It looks like something went wrong changing your password.");
                    }
                }
                catch (Exception ex)
                {
                    Util.Log(ex);
                }
            });
    }
}
