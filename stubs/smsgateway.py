# Stand-in for the SMS gateway's SOAP web service, which can't be reached from here.
# Listens on 127.0.0.1 at the port given as its one argument; keeps its state in memory.
import sys
import xml.etree.ElementTree as ET
from http.server import BaseHTTPRequestHandler, HTTPServer

T = '{http://tempuri.org/}'
SOAP = 'http://schemas.xmlsoap.org/soap/envelope/'
credit = 100


def send(number):
	global credit
	if not number or not credit:
		return 0
	credit -= 1
	return 100 - credit


class Gateway(BaseHTTPRequestHandler):
	def do_POST(self):
		envelope = ET.fromstring(self.rfile.read(int(self.headers['Content-Length'])))
		call = envelope.find('{%s}Body' % SOAP)[0]
		op = call.tag[len(T):]
		if op == 'getCredit':
			result = credit
		elif op == 'GetDelivery':
			result = ''.join('<int>%d</int>' % (0 < int(sms.text) <= 100 - credit) for sms in call.find(T + 'SmsId'))
		elif op == 'SendSingleSms':
			result = send(call.findtext(T + 'MobileNumber'))
		else:
			result = ''.join('<long>%d</long>' % send(number.text) for number in call.find(T + 'MobileNumber'))
		body = ('<soap:Envelope xmlns:soap="{0}"><soap:Body><{1}Response xmlns="http://tempuri.org/">'
			'<{1}Result>{2}</{1}Result></{1}Response></soap:Body></soap:Envelope>').format(SOAP, op, result).encode()
		self.send_response(200)
		self.send_header('Content-Type', 'text/xml; charset=utf-8')
		self.send_header('Content-Length', len(body))
		self.end_headers()
		self.wfile.write(body)


HTTPServer(('127.0.0.1', int(sys.argv[1])), Gateway).serve_forever()
