using AbacusSessionManager;
using Xunit;

namespace Backend.Tests.Abacus
{
    public class LoginProcessorTests
    {
        readonly LoginProcessor _login = new LoginProcessor("database=" + AbacusTestEnv.NewDatabase());

        [Fact]
        public void ProcessUserLogin_ByPin()
        {
            LoggedonUser user;
            string error;
            Assert.True(_login.ProcessUserLogin("pin", null, null, "1234", out user, out error));

            Assert.Equal("alice", user.ID);
            Assert.Equal("1", user.DBID);
            Assert.Equal("Archer", user.LastName);
            Assert.Equal("alice@example.com", user.Email);
        }

        [Fact]
        public void ProcessUserLogin_ByUserAndPassword()
        {
            LoggedonUser user;
            string error;
            Assert.True(_login.ProcessUserLogin("user_password", "bob", "bobpw", null, out user, out error));
            Assert.Equal("2", user.DBID);

            // A wrong password is expected to give false, a null user and this exact error text.
            Assert.False(_login.ProcessUserLogin("user_password", "bob", "secret", null, out user, out error));
            Assert.Null(user);
            Assert.Equal("failed to login invalid data", error);
        }

        [Fact]
        public void UpdateUserCardID_RegistersTheCardForSignInByCard()
        {
            Assert.Equal("alice", _login.GetUserInfoByCardID("CARD-0001").ID);
            Assert.Null(_login.GetUserInfoByCardID("CARD-0002"));

            // The update is expected to refuse bob's password "bobpw" as its second argument and
            // to accept "5678".
            Assert.False(_login.UpdateUserCardID("bob", "bobpw", "CARD-0002"));
            Assert.True(_login.UpdateUserCardID("bob", "5678", "CARD-0002"));

            Assert.Equal("bob", _login.GetUserInfoByCardID("CARD-0002").ID);
        }
    }
}
