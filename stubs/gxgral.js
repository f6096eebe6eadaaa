/* stand-in for the client script that cannot be had: draws the grids from their data and shows the page */
var gx = { evt: { onkeyup: function () {}, onkeypress: function () {} }, csv: { validForm: function () { return true; } } };
document.addEventListener("DOMContentLoaded", function () {
	var inputs = document.querySelectorAll("input[type=hidden]");
	for (var i = 0; i < inputs.length; i++) {
		var name = inputs[i].name;
		if (!/ContainerData$/.test(name)) continue;
		var div = document.getElementById(name.replace(/ContainerData$/, "ContainerDiv"));
		if (!div) continue;
		var grid = JSON.parse(inputs[i].value);
		var table = document.createElement("table");
		table.className = "WorkWith";
		var tr = table.insertRow(-1);
		tr.className = "WorkWithTitle";
		(grid.Columns || []).forEach(function (col) {
			var th = document.createElement("th");
			th.textContent = col.Title || "";
			tr.appendChild(th);
		});
		(grid.Rows || []).forEach(function (row, n) {
			var r = table.insertRow(-1);
			r.className = n % 2 ? "WorkWithEven" : "WorkWithOdd";
			row.Cells.forEach(function (cell) {
				var td = r.insertCell(-1);
				td.textContent = cell.Formatted || cell.Value;
				td.style.textAlign = cell.Align || "";
			});
		});
		div.appendChild(table);
	}
	document.body.style.opacity = 1;
});
