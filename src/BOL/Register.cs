/*
 * Wraps a RegisterDOB instance so pages can register accounts, list existing usernames and email
 * addresses, check a login and look up accounts by email address. Each of those methods passes its
 * arguments straight through and returns the data-layer result unchanged. SendMessage works apart
 * from them: it decrypts a stored password with Crypto and emails the login and plain-text
 * password through an SMTP server on the local machine. The data object, mail message and Crypto
 * instance are fields made with each Register and shared by every call on it.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Data;
using OPMS_V1.DOL;
using System.Net.Mail;

namespace OPMS_V1.BOL
{
    public class Register
    {
        private string _name;
        private string _password;

        RegisterDOB regObj = new RegisterDOB();
        MailMessage msg = new MailMessage();
        Crypto crypt = new Crypto();

        public Register() { }

        public String Name { get { return _name; } set { _name = value; } }
        public String Password { get { return _password; } set { _password = value; } }

        public Register(string Name, string Password)
        {
            this.Name = Name;
            this.Password = Password;
        }

        /// <summary>
        /// Passes all seven values to the data layer in the same order; the DataSet is whatever
        /// RegisterDOB builds, with no checks made here.
        /// </summary>
        public DataSet RegisterUser(String accountName, String email, String password, String accountStatus, String accountType, string IdentificationId, string lastLogin)
        {
            DataSet ds = regObj.RegisterUser(accountName, email, password, accountStatus, accountType, IdentificationId, lastLogin);
            return ds;
        }

        public List<string> getUsernames()
        {
            List<string> usernames = new List<string>();
            // The empty list made above is replaced by the data layer's list, so callers get
            // exactly what RegisterDOB returns rather than a fresh list.
            usernames = regObj.getUsernames();
            return usernames;
        }

        public List<string> getEmailAddress()
        {
            List<string> emailAddress = new List<string>();
            emailAddress = regObj.getEmailAddress();
            return emailAddress;
        }

        public int ValidateUser(string Username, string Password)
        {
            int ValidUser = regObj.LoginUser(Username, Password);
            return ValidUser;
        }

        public List<string> ForgotUsername(string emailaddress)
        {
            List<string> logins = new List<string>();
            logins = regObj.ForgotUsername(emailaddress);
            return logins;
        }

        public List<string> ForgotPassword(string emailaddress)
        {
            List<string> logins = new List<string>();
            logins = regObj.ForgotPassword(emailaddress);
            return logins;
        }

        /// <summary>
        /// The password argument must be in the encrypted form Crypto.Decrypt accepts; its
        /// decrypted text goes into the body next to the username.
        /// </summary>
        public void SendMessage(String username, String password, String emailaddress)
        {
            String u = username;
            String p = crypt.Decrypt(password);
            SmtpClient smtp;


            try
            {
                // MailAddress throws on a null, empty or badly formed address, which the catch
                // below passes to the caller before anything is sent.
                msg.To.Add(new MailAddress(emailaddress));
                msg.From = new MailAddress("membership@mail.example");
                msg.Subject = "Member Centre Membership: Password Reminder";
                msg.Body = "Dear Member, \n\nYou have requested the account details for this email address: " + emailaddress + ". \nBelow is a list of all the accounts linked to this email address:\n\nAccount Login: " + u + "\nPassword: " + p + "\n\nIf you would like to change the details for any of these accounts, simply visit the BRAMETO Member Centre and log in\nusing the login details above for the account you would like to change. \nIf you would like to cancel an account, please email us at support@mail.example.\n\nKind regards, \nBRAMETO Membership Services";
                msg.SubjectEncoding = System.Text.Encoding.UTF8;
                msg.BodyEncoding = System.Text.Encoding.UTF8;

                // These assignments replace the sender, subject, body and encodings set just
                // above, so the message goes out with this sender.
                msg.From = new MailAddress("member.centre@mail.example");
                msg.Subject = "Member Centre Membership: Password Reminder";
                msg.Body = "Dear Member, \n\nYou have requested the account details for this email address: " + emailaddress + ". \nBelow is a list of all the accounts linked to this email address:\n\nAccount Login: " + u + "\nPassword: " + p + "\n\nIf you would like to change the details for any of these accounts, simply visit the BRAMETO Member Centre and log in\nusing the login details above for the account you would like to change. \nIf you would like to cancel an account, please email us at support@mail.example.\n\nKind regards, \nBRAMETO Membership Services";
                msg.SubjectEncoding = System.Text.Encoding.UTF8;
                msg.BodyEncoding = System.Text.Encoding.UTF8;
                
                // A new client is made on each call and aimed at port 5587 on the local host; Send
                // returns once the server accepts the message or throws.
                smtp = new SmtpClient();
                smtp.Host = "localhost";
                smtp.Port = 5587;
                smtp.Send(msg);
                
            }
            catch (Exception)
            {
                // A bare throw rethrows with the original stack trace, so address and SMTP errors
                // reach the caller unchanged.
                throw;
            }
        }

    }
}
