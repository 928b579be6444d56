// Stand-in for the Modern Suite node server that PM2 runs (the real one is not part of this project):
// it listens on the port that the ecosystem file's env gives and answers every request.
const http = require('http');
const env = process.env;
const name = env.MS_SERVER_NAME || env.MSC_SERVER_NAME || 'ModernSuite';
const port = env.MS_SERVER_PORT || env.MSC_SERVER_PORT || 4440;
http.createServer((request, response) => response.end(name + ' is running\n')).listen(port, '127.0.0.1');
