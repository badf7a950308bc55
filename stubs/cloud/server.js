// Stand-in for the sync cloud that src/interfaces/Synchro/Cloud.cs and SocketIO/SyrotecSocketIO.cs talk to
// (the real cloud can't be had). Written from their calls:
//   GET  /extern/posinterface/ping                      -> ping (myip: the caller's address, used in the key)
//   GET  /extern/posinterface/option/key/K              -> {status:"SUCCESS", options:{...}}
//   GET  /extern/posinterface/synctabledata/key/K       -> ping with the counts of the sales data received so far
//   GET  /extern/posinterface/synctse/key/K             -> tseInfos of the TSE data received so far
//   POST /extern/posinterface/posupload/key/K/checksum/C/version/V/type/T/sn/S/org/O[/debug/D]
//        body: base64(gzip(json)), checksum = md5 of the json; QUARIDEX-MASTER_EMPTY gets the master data back
//   POST /extern/posinterface/addlog/key/K              form field text = the import log
// socket.io (any namespace, e.g. /synchro): "auth" (token "user pass") answered {status, message};
// the events SetValue, GetValues, GetConfig, SetConfig, StartStammdatenSynchro are sent by
//   POST /admin/emit/<event>   (body = the event's argument, a JSON text for SetValue/GetValues)
// and the replies printed and returned. Also: GET /admin/received[/n], GET /admin/state,
// POST /admin/options (JSON merged into the options), POST /admin/master (JSON master data).
'use strict';
const http = require('http');
const fs = require('fs');
const path = require('path');
const zlib = require('zlib');
const crypto = require('crypto');
const { Server } = require('socket.io');

const args = process.argv.slice(2);
const setting = (name, env, def) => {
  const i = args.indexOf('--' + name);
  return i >= 0 ? args[i + 1] : (process.env[env] !== undefined ? process.env[env] : def);
};
const port = +setting('port', 'PORT', 3000);
const outDir = setting('out', 'CLOUD_OUT', path.join(__dirname, 'received'));
const user = setting('user', 'CLOUD_USER', null), pass = setting('pass', 'CLOUD_PASS', null);
const emitTimeout = +setting('emit-timeout', 'CLOUD_EMIT_TIMEOUT', 15000);
const masterFile = setting('master', 'CLOUD_MASTER', null);
const optionsFile = setting('options', 'CLOUD_OPTIONS', null);
const readJson = f => JSON.parse(fs.readFileSync(f, 'utf8'));

// what the cloud answers; an options file (or POST /admin/options) may change any of it
const cfg = Object.assign({
  options: { a360_is_master: false, send_grosscats: false, read_turnover: true, send_tseinfo: false },
  max_sync: { header: 1000, data: 1000, headerarchive: 1000, dataarchive: 1000, closebusinesslog: 1000 },
  min_zcount: 0, tse_limit: 1000,
}, optionsFile ? readJson(optionsFile) : {});
let master = masterFile ? fs.readFileSync(masterFile, 'utf8') : null;
fs.mkdirSync(outDir, { recursive: true });

// the data received so far, from which synctabledata / synctse answer
const live = { headers: new Map(), lines: new Map() };
const archive = new Map(); // zcount -> {headers: Map, lines: Map}
const tse = { devices: new Map(), tx: new Map() }; // tx: zcount -> Map(id -> tx)
let closeBusinessLogId = 0;
const received = [];

const ipOf = req => (req.socket.remoteAddress || '').replace(/^::ffff:/, '');
const sha1 = s => crypto.createHash('sha1').update(s, 'utf8').digest('hex');
const md5 = s => crypto.createHash('md5').update(s, 'utf8').digest('hex');
const today = () => { const d = new Date(); return '' + d.getFullYear() + String(d.getMonth() + 1).padStart(2, '0') + String(d.getDate()).padStart(2, '0'); };
// Cloud.GetKey: sha1(yyyyMMdd + user + password + myip); checked only when user and password are given
const keyOk = (req, key) => user === null || pass === null || key === sha1(today() + user + pass + ipOf(req));
const range = ids => ids.length ? { min_id: Math.min(...ids), max_id: Math.max(...ids), count: ids.length } : { min_id: 0, max_id: 0, count: 0 };

function applySales(d) {
  for (const h of d.pos_table || []) {
    if (h.is_archive) {
      if (!archive.has(h.zcount)) archive.set(h.zcount, { headers: new Map(), lines: new Map() });
      archive.get(h.zcount).headers.set(h.tableheader_id, h);
      for (const [id, x] of live.headers) if (x.zcount === h.zcount) live.headers.delete(id); // the zcount is closed
      for (const [id, x] of live.lines) if (x.zcount === h.zcount) live.lines.delete(id);
    } else live.headers.set(h.tableheader_id, h);
  }
  for (const l of d.pos || []) {
    const a = archive.get(l.zcount), lh = live.headers.get(l.tableheader_id);
    if (a && a.headers.has(l.tableheader_id) && !(lh && lh.zcount === l.zcount)) a.lines.set(l.id, l);
    else live.lines.set(l.id, l);
  }
  for (const c of d.closebusinesslog || []) closeBusinessLogId = Math.max(closeBusinessLogId, c.id);
  for (const t of d.tsedevices || []) tse.devices.set(t.id, t);
  for (const t of d.tsetransactions || []) {
    if (!tse.tx.has(t.zcount)) tse.tx.set(t.zcount, new Map());
    tse.tx.get(t.zcount).set(t.id, t);
  }
}

function syncTableData(req) {
  const data_count = [];
  for (const [zcount, a] of archive) {
    const header = range([...a.headers.keys()]), data = range([...a.lines.keys()]);
    data_count.push({ zcount, hash: null, is_archive: true, count: header.count + data.count, header, data });
  }
  const liveZ = new Map();
  for (const h of live.headers.values()) if (!archive.has(h.zcount)) liveZ.set(h.zcount, (liveZ.get(h.zcount) || 0) + 1);
  for (const [zcount, count] of liveZ) data_count.push({ zcount, hash: null, is_archive: false, count, header: null, data: null });
  return { status: 'SUCCESS', myip: ipOf(req), max_sync: cfg.max_sync, min_zcount: cfg.min_zcount, closebusinesslogid: closeBusinessLogId, data_count };
}

function syncTse() {
  const zcounts = [...tse.tx].map(([zcount, m]) => Object.assign({ zcount }, range([...m.keys()])));
  return { deviceData: range([...tse.devices.keys()]), transactionData: { limit: cfg.tse_limit, zcounts } };
}

function store(entry, text) {
  entry.n = received.length + 1;
  entry.file = path.join(outDir, `${String(entry.n).padStart(4, '0')}-${entry.type}.json`);
  fs.writeFileSync(entry.file, text);
  entry.bytes = Buffer.byteLength(text);
  received.push(Object.assign(entry, { text }));
  console.log(`received #${entry.n} ${entry.type} (${entry.bytes} bytes) -> ${entry.file}` + ('checksum_ok' in entry ? ` checksum ${entry.checksum_ok ? 'ok' : 'WRONG'}` : ''));
}

function posUpload(req, p, body) {
  if (/%[0-9a-f]{2}/i.test(body)) body = decodeURIComponent(body.replace(/\+/g, ' '));
  // an empty upload (QUARIDEX-MASTER_EMPTY) may come as an empty body: .NET's GZipStream writes nothing for no input
  const text = body.trim() === '' ? '' : zlib.gunzipSync(Buffer.from(body.trim(), 'base64')).toString('utf8');
  const entry = { kind: 'upload', type: p.type, checksum: p.checksum, checksum_ok: md5(text) === p.checksum, version: p.version, sn: p.sn, org: p.org, debug: p.debug || null };
  store(entry, text);
  if (!entry.checksum_ok) return { status: 'error', message: 'checksum mismatch' };
  switch (p.type) {
    case 'POS-UPLOAD': applySales(JSON.parse(text)); return { status: 'success', message: 'POS data stored' };
    case 'QUARIDEX-SLAVE-LOGS': case 'GROSS_UPLOAD': JSON.parse(text); return { status: 'success', message: p.type + ' stored' };
    case 'QUARIDEX-MASTER_EMPTY': // the POS is slave of the cloud's master data: answer them, base64(gzip(json))
      return master === null ? '360-Sync-Stammdaten POS Daten ist leer' : zlib.gzipSync(Buffer.from(master, 'utf8')).toString('base64');
    default: return { status: 'error', message: 'unknown type ' + p.type };
  }
}

async function emit(event, arg) {
  const sockets = [...connected].filter(s => s.data.authed);
  if (!sockets.length) throw new Error('no authenticated POS connected');
  return Promise.all(sockets.map(s => new Promise(resolve => {
    const ack = (err, reply) => {
      const r = err ? { socket: s.id, error: 'no reply within ' + emitTimeout + ' ms' } : { socket: s.id, reply };
      console.log(`${event} reply from ${s.id}:`, JSON.stringify(r.reply !== undefined ? r.reply : r.error));
      resolve(r);
    };
    if (arg === '') s.timeout(emitTimeout).emit(event, ack); else s.timeout(emitTimeout).emit(event, arg, ack);
  })));
}

const EVENTS = ['SetValue', 'GetValues', 'GetConfig', 'SetConfig', 'StartStammdatenSynchro'];

async function handle(req, body) {
  const url = new URL(req.url, 'http://x');
  const seg = url.pathname.split('/').filter(Boolean).map(decodeURIComponent);
  if (seg[0] === 'extern' && seg[1] === 'posinterface') {
    const action = seg[2], p = {};
    for (let i = 3; i + 1 < seg.length; i += 2) p[seg[i]] = seg[i + 1];
    if (action === 'ping') return [200, { status: 'SUCCESS', myip: ipOf(req) }];
    if (!keyOk(req, p.key)) return [403, { status: 'error', message: 'wrong key' }];
    switch (action) {
      case 'option': return [200, { status: 'SUCCESS', options: cfg.options }];
      case 'synctabledata': return [200, syncTableData(req)];
      case 'synctse': return [200, syncTse()];
      case 'posupload': return [200, posUpload(req, p, body)];
      case 'addlog': {
        store({ kind: 'log', type: 'LOG' }, new URLSearchParams(body).get('text') || '');
        return [200, { status: 'SUCCESS' }];
      }
    }
  } else if (seg[0] === 'admin') {
    if (seg[1] === 'emit' && req.method === 'POST') {
      if (!EVENTS.includes(seg[2])) return [404, { error: 'unknown event; one of ' + EVENTS.join(', ') }];
      console.log(`emit ${seg[2]} ${body}`);
      try { return [200, await emit(seg[2], body)]; } catch (e) { return [409, { error: e.message }]; }
    }
    if (seg[1] === 'received') {
      if (seg[2] === undefined) return [200, received.map(({ text, ...meta }) => meta)];
      const r = received[+seg[2] - 1];
      return r ? [200, r.text] : [404, { error: 'no such upload' }];
    }
    if (seg[1] === 'state') return [200, { synctabledata: syncTableData(req), synctse: syncTse(), live: { headers: live.headers.size, lines: live.lines.size } }];
    if (seg[1] === 'options' && req.method === 'POST') { Object.assign(cfg, JSON.parse(body)); return [200, cfg]; }
    if (seg[1] === 'master' && req.method === 'POST') { JSON.parse(body); master = body; return [200, { status: 'SUCCESS' }]; }
  }
  return [404, { status: 'error', message: 'not found' }];
}

const server = http.createServer((req, res) => {
  const chunks = [];
  req.on('data', c => chunks.push(c));
  req.on('end', async () => {
    let status, reply;
    try { [status, reply] = await handle(req, Buffer.concat(chunks).toString('utf8')); }
    catch (e) { status = 500; reply = { status: 'error', message: e.message }; }
    console.log(`${req.method} ${req.url.slice(0, 200)} -> ${status}`);
    res.writeHead(status, { 'Content-Type': typeof reply === 'string' ? 'text/plain; charset=utf-8' : 'application/json' });
    res.end(typeof reply === 'string' ? reply : JSON.stringify(reply));
  });
});

const io = new Server(server);
const connected = new Set();
const onConnection = socket => {
  connected.add(socket);
  console.log(`socket ${socket.id} connected on ${socket.nsp.name}, token query: ${socket.handshake.query.token}`);
  socket.on('auth', (token, ack) => {
    const ok = user === null || pass === null || token === `${user} ${pass}`;
    socket.data.authed = ok;
    console.log(`socket ${socket.id} auth ${ok ? 'success' : 'failed'}`);
    if (typeof ack === 'function') ack(ok ? { status: 'success', message: 'authenticated' } : { status: 'error', message: 'wrong user or password' });
  });
  socket.on('disconnect', reason => { connected.delete(socket); console.log(`socket ${socket.id} disconnected: ${reason}`); });
};
io.of('/').on('connection', onConnection);
io.of(/^\/.+$/).on('connection', onConnection);

server.listen(port, () => console.log(`cloud stand-in on http://localhost:${port} (socket.io namespace e.g. /synchro), writing to ${outDir}`));
