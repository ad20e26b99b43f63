# The handler of the local SMTP server that test.sh starts for the mail tests: aiosmtpd's Debugging
# handler, which prints each message, and a LOGIN that takes any user and password, as the tests
# look at what is sent and not at the account.
from aiosmtpd.handlers import Debugging
from aiosmtpd.smtp import AuthResult


class Handler(Debugging):
    async def auth_LOGIN(self, server, args):
        await server.challenge_auth(server.AuthLoginUsernameChallenge)
        await server.challenge_auth(server.AuthLoginPasswordChallenge)
        return AuthResult(success=True)
