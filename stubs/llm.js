// Stand-in for the AI service: answers each question with "You asked: " and the question.
require('http').createServer((req, res) => {
  let body = '';
  req.on('data', chunk => body += chunk);
  req.on('end', () => res.end('You asked: ' + body));
}).listen(8080, '127.0.0.1');
