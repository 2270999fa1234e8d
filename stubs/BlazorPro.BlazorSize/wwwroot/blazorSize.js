// Stand-in for BlazorPro.BlazorSize: watches CSS media queries with window.matchMedia for MediaQuery components.
const watched = new Map();

export function observe(key, dotNetRef, media) {
    const list = window.matchMedia(media);
    const onChange = e => dotNetRef.invokeMethodAsync('OnMediaChanged', e.matches);
    list.addEventListener('change', onChange);
    watched.set(key, { list, onChange });
    return list.matches;
}

export function unobserve(key) {
    const entry = watched.get(key);
    if (entry) {
        entry.list.removeEventListener('change', entry.onChange);
        watched.delete(key);
    }
}
