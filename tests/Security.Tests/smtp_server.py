# SMTP server for the notification tests (aiosmtpd, Debian package python3-aiosmtpd).
# usage: python3 smtp_server.py <port> <out_dir> <user> <password>
# Accepts AUTH LOGIN/PLAIN without TLS for user/password only and refuses any other login;
# answers AUTH CRAM-MD5 with 502, as a server without that method may.
# Each mail is written to <out_dir>/<n>.json: envelope sender and recipients, the login used,
# the decoded To, Subject and body, and the names of the attached files. Prints READY once it listens.
import json, os, sys, threading
from email import policy
from email.parser import BytesParser
from aiosmtpd.controller import Controller
from aiosmtpd.smtp import AuthResult, LoginPassword

port, out_dir, user, password = int(sys.argv[1]), sys.argv[2], sys.argv[3], sys.argv[4]
count = 0
lock = threading.Lock()

def authenticator(server, session, envelope, mechanism, auth_data):
    ok = isinstance(auth_data, LoginPassword) and \
        auth_data.login.decode() == user and auth_data.password.decode() == password
    return AuthResult(success=ok, handled=False, auth_data=auth_data if ok else None)

class Handler:
    async def auth_CRAM__MD5(self, server, args):
        await server.push('502 5.5.1 CRAM-MD5 not available')
        return None

    async def handle_DATA(self, server, session, envelope):
        global count
        msg = BytesParser(policy=policy.default).parsebytes(envelope.original_content)
        record = {
            'mail_from': envelope.mail_from,
            'rcpt_tos': envelope.rcpt_tos,
            'login': session.auth_data.login.decode() if session.auth_data else None,
            'to': str(msg['To']),
            'subject': str(msg['Subject']),
            'body': msg.get_body(('plain',)).get_content(),
            'attachments': [part.get_filename() for part in msg.iter_attachments()],
        }
        with lock:
            count += 1
            path = os.path.join(out_dir, '%d.json' % count)
        with open(path + '.tmp', 'w', encoding='utf-8') as f:
            json.dump(record, f, ensure_ascii=False)
        os.replace(path + '.tmp', path)
        return '250 OK'

controller = Controller(Handler(), hostname='127.0.0.1', port=port,
                        authenticator=authenticator, auth_require_tls=False)
controller.start()
print('READY', flush=True)
sys.stdin.read()  # runs until the test closes stdin or kills the process
controller.stop()
