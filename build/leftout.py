#!/usr/bin/env python3
"""Makes the left-out list of a project in this folder exact.

Usage: python3 build/leftout.py [PostLine] [--write]
Builds the project with every file, takes out each file that fails (with the reason its errors give), builds
again until the build passes, then tries to put back what clashed with a file taken out later, and keeps all that
then compiles. The list is written
between the LeftOut markers of the project file and of README.md; the build prints it.
"""
import collections, os, re, subprocess, sys

HERE = os.path.dirname(os.path.abspath(__file__))
ROOT = os.path.dirname(HERE)
ARGS = [a for a in sys.argv[1:] if not a.startswith('--')]
NAME = ARGS[0] if ARGS else 'PostLine'
PROJ = os.path.join(HERE, NAME + '.csproj')
ERR = re.compile(r'^(.+?\.cs)\(\d+,\d+\): error (CS\d+): (.*?) \[(.+?)\]$')
BEGIN, END = '<!-- LeftOut: begin -->', '<!-- LeftOut: end -->'


def rel(path):
    return '..\\' + os.path.relpath(path, ROOT).replace('/', '\\')


def reason(errors):
    needs, repeats, ambiguous, other = [], [], [], []
    for code, msg in errors:
        names = re.findall(r"'([^']+)'", msg)
        if code in ('CS0246', 'CS0234', 'CS0400') and names:
            name = names[0] if code != 'CS0234' else names[1] + '.' + names[0]
            needs.append(name)
        elif code == 'CS0101' and len(names) > 1:
            repeats.append(names[0] + '.' + names[1])
        elif code in ('CS0102', 'CS0111') and len(names) > 1:
            repeats.append(names[0] + '.' + names[1])
        elif code == 'CS0260' and names:
            repeats.append(names[0] + ' (partial)')
        elif code in ('CS0104', 'CS0229', 'CS0121') and names:
            ambiguous.append(names[0])
        elif code in ('CS1061', 'CS0117') and len(names) > 1:
            needs.append(names[0] + '.' + names[1])
        elif code == 'CS0103' and names:
            needs.append(names[0])
        else:
            other.append('%s %s' % (code, msg))
    parts = []
    if repeats:
        parts.append('repeats ' + ', '.join(list(dict.fromkeys(repeats))[:3]))
    if ambiguous:
        parts.append('ambiguous ' + ', '.join(list(dict.fromkeys(ambiguous))[:3]))
    if needs:
        parts.append('cannot compile yet: needs ' + ', '.join(list(dict.fromkeys(needs))[:4]))
    if other and not parts:
        parts.append('cannot compile yet: ' + other[0][:120])
    return '; '.join(parts)


def write(out):
    text = open(PROJ, encoding='utf-8').read()
    lines = ['    <LeftOut Include="%s" Reason="%s" />' % (rel(p), esc(r)) for p, r in sorted(out.items())]
    block = BEGIN + '\n' + '\n'.join(lines) + ('\n' if lines else '') + '    ' + END
    start = re.search(r'<StartFile>([^<]+)</StartFile>', text)
    if start:
        start = os.path.normpath(os.path.join(HERE, start.group(1).replace('\\', '/')))
        text = re.sub(r'<StartLeftOut>\w+</StartLeftOut>', '<StartLeftOut>%s</StartLeftOut>' % str(start in out).lower(), text)
    text = re.sub(re.escape(BEGIN) + '.*?' + re.escape(END), lambda m: block, text, flags=re.S)
    open(PROJ, 'w', encoding='utf-8').write(text)
    readme = os.path.join(ROOT, 'README.md')
    if os.path.exists(readme):
        text = open(readme, encoding='utf-8').read()
        b, e = '<!-- LeftOut %s: begin -->' % NAME, '<!-- LeftOut %s: end -->' % NAME
        lines = ['- `%s`: %s' % (os.path.relpath(p, ROOT), r) for p, r in sorted(out.items())]
        block = b + '\n%s: %d files left out.\n\n' % (NAME, len(out)) + ''.join(l + '\n' for l in lines) + e
        text = re.sub(re.escape(b) + '.*?' + re.escape(e), lambda m: block, text, flags=re.S)
        open(readme, 'w', encoding='utf-8').write(text)


def esc(s):
    return s.replace('&', '&amp;').replace('"', '&quot;').replace('<', '&lt;').replace('>', '&gt;')


def read():
    text = open(PROJ, encoding='utf-8').read()
    out = {}
    for inc, why in re.findall(r'<LeftOut Include="([^"]+)" Reason="([^"]*)"', text):
        path = os.path.normpath(os.path.join(HERE, inc.replace('\\', '/')))
        out[path] = why.replace('&quot;', '"').replace('&lt;', '<').replace('&gt;', '>').replace('&amp;', '&')
    return out


def build():
    r = subprocess.run(['dotnet', 'build', PROJ, '-v:q', '-clp:NoSummary', '-nologo'],
                       capture_output=True, text=True, cwd=ROOT)
    errs = collections.defaultdict(list)
    other = False
    for line in r.stdout.splitlines():
        m = ERR.match(line.strip())
        if m and os.path.normpath(m.group(4)) != os.path.normpath(PROJ):
            sys.exit('another project fails to build: ' + line.strip())
        if m:
            errs[os.path.normpath(m.group(1))].append((m.group(2), m.group(3)))
        elif ': error ' in line:
            other = line
    if other and not errs:
        sys.exit('build failed outside the sources: ' + other)
    return errs


def settle(out):
    while True:
        write(out)
        errs = build()
        print('left out %d, failing now %d' % (len(out), len(errs)), flush=True)
        if not errs:
            return
        for path, e in errs.items():
            out[path] = reason(e)


def main():
    out = read()
    if '--write' in sys.argv:
        # Only writes the list as the project file holds it into README.md.
        write(out)
        return
    # Start afresh: every file in, then take out what fails, round by round.
    out = {}
    settle(out)
    # A file that clashed with another (a repeat, an ambiguous name) may fit once the other went out: try each alone.
    back = False
    for p in [p for p, r in out.items() if r.startswith(('repeats', 'ambiguous'))]:
        keep = {q: r for q, r in out.items() if q != p}
        write(keep)
        errs = build()
        if not errs:
            out, back = keep, True
            print('put back ' + p, flush=True)
        elif list(errs) == [p]:
            out[p] = reason(errs[p])
    # What needed a file put back may compile now: try the rest again, keeping out only what fails.
    trial = dict(out) if back else {}
    while trial:
        keep = {p: r for p, r in out.items() if p not in trial}
        write(keep)
        errs = build()
        inside = [p for p in errs if p not in trial]
        if not errs:
            out = keep
            break
        if inside:
            # A file put back breaks one that stays in: halve the trial.
            half = dict(list(trial.items())[:max(1, len(trial) // 2)])
            if len(half) == len(trial):
                break
            trial = half
            continue
        for p, e in errs.items():
            trial.pop(p, None)
            out[p] = reason(e)
        print('put back trial %d' % len(trial), flush=True)
    settle(out)
    print('left out: %d files' % len(out))


if __name__ == '__main__':
    main()
