// Carousel and slider set-up the template pages call after their first render (initializeCarousel, initializeSlicker).
(function () {
    function slide(container, items, index) {
        items.forEach((item, i) => item.classList.toggle('active', i === index));
        container.dataset.index = index;
    }

    // Bootstrap-style carousels: one .carousel-item shown at a time, moved by the prev/next controls.
    window.initializeCarousel = function () {
        document.querySelectorAll('.carousel').forEach(carousel => {
            if (carousel.dataset.ready) return;
            carousel.dataset.ready = 'true';
            const items = Array.from(carousel.querySelectorAll('.carousel-item'));
            if (items.length === 0) return;
            const start = Math.max(0, items.findIndex(item => item.classList.contains('active')));
            slide(carousel, items, start);
            const move = step => slide(carousel, items, (Number(carousel.dataset.index) + step + items.length) % items.length);
            carousel.querySelectorAll('.carousel-control-prev').forEach(b => b.addEventListener('click', e => { e.preventDefault(); move(-1); }));
            carousel.querySelectorAll('.carousel-control-next').forEach(b => b.addEventListener('click', e => { e.preventDefault(); move(1); }));
        });
    };

    // Slick-style sliders (day pickers, property photos): the children side by side in a strip that scrolls, with prev/next arrows.
    window.initializeSlicker = function () {
        document.querySelectorAll('.slick-date-picker, .property-slideshow').forEach(slider => {
            if (slider.dataset.ready) return;
            slider.dataset.ready = 'true';
            slider.classList.add('slick-initialized');
            slider.style.cssText += ';display:flex;overflow-x:auto;scroll-behavior:smooth;gap:.5rem';
            Array.from(slider.children).forEach(child => child.style.flex = '0 0 auto');
            const arrow = (label, step) => {
                const button = document.createElement('button');
                button.type = 'button';
                button.className = 'btn slick-arrow slick-' + label;
                button.textContent = step < 0 ? '\u2039' : '\u203A';
                button.addEventListener('click', () => slider.scrollBy({ left: step * slider.clientWidth / 2 }));
                return button;
            };
            slider.before(arrow('prev', -1));
            slider.after(arrow('next', 1));
        });
    };
})();
