// Stand-in for the AJAX Control Toolkit's client behaviours (the toolkit is not served by any
// registry here): the plain script that the four extenders of Extenders.cs call for their targets.
var ACT = window.ACT || (function () {
    var popups = {};
    function $(id) { return document.getElementById(id); }
    function on(el, name, f) { el.addEventListener(name, f, false); }
    function fire(el) { var e = document.createEvent('HTMLEvents'); e.initEvent('change', true, false); el.dispatchEvent(e); }
    function once(el, name) { if (!el || el['act' + name]) return false; return el['act' + name] = true; }
    // Shows p just under t.
    function place(t, p) {
        p.style.position = 'absolute'; p.style.display = 'block'; p.style.visibility = 'visible'; p.style.zIndex = 10000;
        var r = t.getBoundingClientRect(), o = p.offsetParent, x = r.left, y = r.bottom;
        if (o && (o !== document.body || getComputedStyle(o).position !== 'static')) {
            var q = o.getBoundingClientRect();
            x += o.scrollLeft - q.left - o.clientLeft; y += o.scrollTop - q.top - o.clientTop;
        } else { x += window.pageXOffset; y += window.pageYOffset; }
        p.style.left = x + 'px'; p.style.top = y + 'px';
    }
    // A click outside an open popup and its target closes the popup.
    on(document, 'click', function (e) {
        for (var id in popups) {
            var t = $(id), p = $(popups[id]);
            if (p && e.target !== t && !p.contains(e.target)) p.style.display = 'none';
        }
    });
    // Date text <-> Date in a format such as dd/MM/yyyy.
    function parse(s, fmt) {
        var keys = fmt.match(/d+|M+|y+/g) || [], parts = String(s).match(/\d+/g) || [], v = {};
        if (keys.length !== 3 || parts.length !== 3) return null;
        for (var i = 0; i < 3; i++) v[keys[i].charAt(0)] = +parts[i];
        if (v.y < 100) v.y += 2000;
        var d = new Date(v.y, v.M - 1, v.d);
        return d.getDate() === v.d && d.getMonth() === v.M - 1 ? d : null;
    }
    function format(d, fmt) {
        return fmt.replace(/d+|M+|y+/g, function (k) {
            var n = k.charAt(0) === 'd' ? d.getDate() : k.charAt(0) === 'M' ? d.getMonth() + 1 : d.getFullYear();
            if (k.charAt(0) === 'y') return k.length === 2 ? String(n).slice(-2) : String(n);
            return (k.length > 1 && n < 10 ? '0' : '') + n;
        });
    }
    return {
        popup: function (tid, pid) {
            var t = $(tid), p = $(pid);
            if (!p) return;
            p.style.display = 'none';
            popups[tid] = pid;
            if (!once(t, 'popup')) return;
            on(t, 'click', function () { place(t, $(pid)); });
            on(t, 'focus', function () { place(t, $(pid)); });
        },
        filter: function (tid, chars) {
            var t = $(tid);
            if (!once(t, 'filter')) return;
            on(t, 'keypress', function (e) {
                var c = e.charCode || e.which;
                if (c >= 32 && !e.ctrlKey && !e.altKey && !e.metaKey && chars.indexOf(String.fromCharCode(c)) < 0) e.preventDefault();
            });
        },
        calendar: function (tid, fmt) {
            var t = $(tid);
            if (!once(t, 'calendar')) return;
            // The browser's own date picker, hidden beside the box, writes the date in fmt.
            var d = document.createElement('input');
            d.type = 'date'; d.tabIndex = -1;
            d.style.cssText = 'position:absolute;width:0;height:0;opacity:0;border:0;padding:0';
            t.parentNode.insertBefore(d, t.nextSibling);
            on(t, 'click', function () {
                var v = parse(t.value, fmt);
                d.value = v ? format(v, 'yyyy-MM-dd') : '';
                if (d.showPicker && !t.disabled) try { d.showPicker(); } catch (x) { }
            });
            on(d, 'change', function () {
                var v = parse(d.value, 'yyyy-MM-dd');
                if (v) { t.value = format(v, fmt); fire(t); }
            });
            on(t, 'change', function () { var v = parse(t.value, fmt); if (v) t.value = format(v, fmt); });
        },
        auto: function (tid, url, min, interval, count, caching, delims, listCss, itemCss, highCss) {
            var t = $(tid);
            if (!once(t, 'auto')) return;
            var ul = document.createElement('ul'), timer, cache = {}, items = [], sel = -1;
            t.setAttribute('autocomplete', 'off');
            ul.className = listCss;
            if (!listCss) ul.style.cssText = 'list-style:none;padding:0;background:#fff;border:1px solid #888;cursor:default';
            ul.style.margin = '0';
            ul.style.display = 'none';
            document.body.appendChild(ul);
            function prefix() {
                var v = t.value, i = -1;
                for (var k = 0; k < delims.length; k++) i = Math.max(i, v.lastIndexOf(delims.charAt(k)));
                return v.substring(i + 1);
            }
            function hide() { ul.style.display = 'none'; sel = -1; }
            function mark(i) {
                for (var k = 0; k < ul.childNodes.length; k++) {
                    ul.childNodes[k].className = k === i ? highCss : itemCss;
                    ul.childNodes[k].style.background = k === i && !highCss ? '#ddd' : '';
                }
                sel = i;
            }
            function pick(i) {
                t.value = t.value.substring(0, t.value.length - prefix().length) + items[i];
                hide(); fire(t);
            }
            function show(list) {
                items = list || []; ul.innerHTML = ''; sel = -1;
                if (!items.length || document.activeElement !== t) { hide(); return; }
                for (var k = 0; k < items.length; k++) {
                    var li = document.createElement('li');
                    li.className = itemCss;
                    li.appendChild(document.createTextNode(items[k]));
                    li.onmousedown = (function (k) { return function (e) { e.preventDefault(); pick(k); }; })(k);
                    li.onmouseover = (function (k) { return function () { mark(k); }; })(k);
                    ul.appendChild(li);
                }
                place(t, ul);
            }
            function fetch() {
                var p = prefix();
                if (p.replace(/^\s+|\s+$/g, '').length < min) { hide(); return; }
                if (caching && cache.hasOwnProperty(p)) { show(cache[p]); return; }
                var x = new XMLHttpRequest();
                x.open('POST', url, true);
                x.setRequestHeader('Content-Type', 'application/json; charset=utf-8');
                x.onload = function () {
                    if (x.status !== 200 || prefix() !== p) return;
                    var r = JSON.parse(x.responseText);
                    r = r && r.hasOwnProperty('d') ? r.d : r;
                    if (caching) cache[p] = r;
                    show(r);
                };
                x.send(JSON.stringify({ prefixText: p, count: count }));
            }
            function later() { clearTimeout(timer); timer = setTimeout(fetch, interval); }
            on(t, 'input', later);
            on(t, 'focus', function () { if (!min && !t.value) later(); });
            on(t, 'blur', hide);
            on(t, 'keydown', function (e) {
                if (ul.style.display === 'none' || !items.length) return;
                var k = e.keyCode;
                if (k === 40) mark((sel + 1) % items.length);
                else if (k === 38) mark(sel <= 0 ? items.length - 1 : sel - 1);
                else if (k === 13 && sel >= 0) pick(sel);
                else if (k === 27) hide();
                else return;
                e.preventDefault();
            });
        }
    };
})();
